/*
 * Defines an entity whose 64 scalar properties each mirror one column of LOJA_ENTRADAS_PRODUTO,
 * plus a LojaEntradas reference to the parent row, joined on RomaneioProduto and Filial. Every
 * scalar setter runs the same steps. It compares the value with the backing field, calls
 * ValidateProperty, raises RaiseDataMemberChanging, stores the value, then raises
 * RaiseDataMemberChanged, so assigning an unchanged value makes none of these calls. The four key
 * strings (CorProduto, Filial, Produto, RomaneioProduto) are rewritten to string.Empty on read
 * when null or empty. CreateMetaDataMaps extends the base Entity metadata with one
 * property-to-column map per scalar and flags the same four keys. A parallel set of
 * VisualStateRule properties, one per scalar, is excluded from DataContract and XML serialization
 * and only raises RaisePropertyChanged when replaced.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Entity = Beltaro.Data.Entity;
    using POS9503 = Beltaro.POS9503.EDM;

    /// <summary>
    /// The publication view lists four primary-key columns: COR_PRODUTO, FILIAL, PRODUTO and
    /// ROMANEIO_PRODUTO. These match the four properties marked [Key] and the four maps flagged
    /// IsKey in CreateMetaDataMaps, so a key change has to be made in all three places. The
    /// FunctionalPoint string names LOJA_ENTRADAS as parent entity and gives a correlated subquery
    /// that ties child to parent through ROMANEIO_PRODUTO and FILIAL, the same pair the
    /// LojaEntradas association uses. The injected GetIdentity snippet sets each of the four key
    /// fields to String.Empty when it is null.
    /// </summary>
    [BeltaroPublicationViewAttribute(
        EdmName = "Beltaro.POS9503.EDM.POS9503",
        PrimaryKeys = "LOJA_ENTRADAS_PRODUTO.COR_PRODUTO,LOJA_ENTRADAS_PRODUTO.FILIAL,LOJA_ENTRADAS_PRODUTO.PRODUTO,LOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO", IsUpdatable = false)]
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_ENTRADAS_PRODUTO as #Alias#  where #Alias#.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[LOJA_ENTRADAS_PRODUTO];EdmParentEntityName[LOJA_ENTRADAS];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LojaEntradasProduto")]
    [Serializable]
    [InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;\r\n            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    
    public class LojaEntradasProduto : Entity
    {
        #region Class Attributes
        
        #region CorProduto

        /// <summary>
        /// Backing field for the first key column; it starts null. The getter replaces null or
        /// empty with string.Empty on read, but the setter compares against the raw field. So on a
        /// fresh instance, assigning "" still counts as a change (null != "") and runs the full
        /// notification sequence.
        /// </summary>
        private string _CorProduto;
        /// <summary>
        /// Marked [Key] and BeltaroRequired, with BeltaroStringLength(10) matching Precision[10:0]
        /// in the metadata string. DataMember IsRequired=true makes DataContract deserialization
        /// fail when the payload has no CorProduto element. Display Order 1 places it first of the
        /// 64 ordered fields. The metadata string also records IsAutomaticSequency[true] and
        /// IsNull[false] for this column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.COR_PRODUTO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Cor Produto", Order=1, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.COR_PRODUTO", IsSuggestion=false, LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(10)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(IsRequired=true, Name="CorProduto", EmitDefaultValue=true)]
        public string CorProduto
        {
            get
            {
                // When _CorProduto.IsNullOrEmpty() is true, reading the key overwrites the field
                // with string.Empty, so code that builds an identity from it never receives null.
                // This write happens inside the getter and raises neither RaiseDataMemberChanging
                // nor RaiseDataMemberChanged.
                if(_CorProduto.IsNullOrEmpty())
                {
                    _CorProduto = string.Empty;
                }
                return _CorProduto;
            }
            set 
            {
                // String inequality compares contents, not references. Setting "ABC" over "ABC"
                // does nothing, while "abc" over "ABC" is a change because the comparison is
                // case-sensitive.
                if (_CorProduto != value)
                {
                    // ValidateProperty receives the incoming value while _CorProduto still holds
                    // the old one, and it runs before either notification.
                    this.ValidateProperty("CorProduto", value);
                    // Raised before the store, so a listener that reads CorProduto at this point
                    // gets the previous value.
                    this.RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    // Raised only after the field holds the new value, so listeners that read the
                    // property from here on see the update.
                    this.RaiseDataMemberChanged("CorProduto");                    
                }
            }
        }

        #endregion
    
        #region CorSortidaTrocada

        /// <summary>
        /// Optional string for COR_SORTIDA_TROCADA. Unlike the key strings, its getter returns null
        /// unchanged, so callers must handle null themselves.
        /// </summary>
        private string _CorSortidaTrocada;
        /// <summary>
        /// IsNull[true] in the metadata string and limited to 10 characters by BeltaroStringLength;
        /// display Order 2, right after CorProduto. DataMember carries no IsRequired here, so the
        /// element may be absent from a DataContract payload.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.COR_SORTIDA_TROCADA", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="CorSortidaTrocada", EmitDefaultValue=true)]
        [BeltaroStringLength(10)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Cor Sortida Trocada", Order=2, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.COR_SORTIDA_TROCADA]")]
        public string CorSortidaTrocada
        {
            get
            {
                return _CorSortidaTrocada;
            }
            set 
            {
                // Because this getter never normalizes, a move from null to "" passes this guard
                // and fires ValidateProperty plus both notifications with "" as the new value.
                if (_CorSortidaTrocada != value)
                {
                    this.ValidateProperty("CorSortidaTrocada", value);
                    this.RaiseDataMemberChanging("CorSortidaTrocada");
                    _CorSortidaTrocada = value;
                    this.RaiseDataMemberChanged("CorSortidaTrocada");                    
                }
            }
        }

        #endregion
    
        #region DataParaTransferencia

        /// <summary>
        /// Nullable date for DATA_PARA_TRANSFERENCIA. Null means nothing was loaded or assigned;
        /// the getter does not supply a default.
        /// </summary>
        private Nullable<System.DateTime> _DataParaTransferencia;
        /// <summary>
        /// The metadata string asks for a DateTimeTextBox with DataFormatString d (short date),
        /// display Order 3. The format only affects how the value is shown; the field keeps the
        /// full DateTime, including any time part.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Data Para Transferencia", Order=3, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set 
            {
                // Lifted DateTime comparison: two values are equal when both are null or when
                // their ticks match, and DateTimeKind is not compared. Replacing a Local value
                // with a Utc value of the same ticks is therefore treated as no change, and the
                // stored Kind stays as it was.
                if (_DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");                    
                }
            }
        }

        #endregion
    
        #region En1

        /// <summary>
        /// Nullable int for column EN1. Null and 0 are different states here; the guard below
        /// treats a move from null to 0 as a change.
        /// </summary>
        private Nullable<int> _En1;
        /// <summary>
        /// Display Order 4. Display orders follow the alphabetical order of property names, so En1
        /// (4) is followed by En10 (5) through En19 (14), and only then by En2 (15).
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN1", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En1", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En1", Order=4, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN1]")]
        public Nullable<int> En1
        {
            get
            {
                return _En1;
            }
            set 
            {
                // Lifted comparison on int?: null against null is equal (nothing happens), null
                // against 0 is not equal (the full sequence runs), and 5 against 5 is equal.
                if (_En1 != value)
                {
                    // The incoming value, which may be null, reaches ValidateProperty before any
                    // notification or store.
                    this.ValidateProperty("En1", value);
                    this.RaiseDataMemberChanging("En1");
                    _En1 = value;
                    this.RaiseDataMemberChanged("En1");                    
                }
            }
        }

        #endregion
    
        #region En10

        /// <summary>
        /// Backing store for EN10. It stays null until loaded or assigned, and the getter returns
        /// it as is, with no defaulting.
        /// </summary>
        private Nullable<int> _En10;
        /// <summary>
        /// Order 5: sorting the names as text puts En10 directly after En1 and ahead of En2, which
        /// sits at 15.
        /// </summary>
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN10]")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En10", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En10", Order=5, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN10", IsSuggestion=false, LookUpInfo="")]
        public Nullable<int> En10
        {
            get
            {
                return _En10;
            }
            set 
            {
                // Setting En10 from 7 to 7 skips everything; setting it from 7 to null passes the
                // guard and hands null to ValidateProperty.
                if (_En10 != value)
                {
                    this.ValidateProperty("En10", value);
                    this.RaiseDataMemberChanging("En10");
                    _En10 = value;
                    this.RaiseDataMemberChanged("En10");                    
                }
            }
        }

        #endregion
    
        #region En11

        /// <summary>
        /// Holds EN11 as int?. A value read back is exactly what was last stored; this class does
        /// no clamping or rounding.
        /// </summary>
        private Nullable<int> _En11;
        /// <summary>
        /// Order 6 among the displayed fields. The metadata string describes a NumericTextBox with
        /// Precision[12:0] and IsNull[true].
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN11", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En11", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En11", Order=6, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN11]")]
        public Nullable<int> En11
        {
            get
            {
                return _En11;
            }
            set 
            {
                // Only a real difference reaches the calls below. Writing 12 twice in a row raises
                // one Changing/Changed pair, not two.
                if (_En11 != value)
                {
                    this.ValidateProperty("En11", value);
                    this.RaiseDataMemberChanging("En11");
                    _En11 = value;
                    this.RaiseDataMemberChanged("En11");                    
                }
            }
        }

        #endregion
    
        #region En12

        /// <summary>
        /// Backing field for EN12, initially null.
        /// </summary>
        private Nullable<int> _En12;
        /// <summary>
        /// Order 7; the metadata filter key LOJA_ENTRADAS_PRODUTO.EN12 ties it to its column for
        /// filtering.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En12", Order=7, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN12", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En12", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN12]")]
        public Nullable<int> En12
        {
            get
            {
                return _En12;
            }
            set 
            {
                if (_En12 != value)
                {
                    // The property name is passed as a string literal, here and in both Raise
                    // calls. Renaming the property without editing "En12" would keep sending the
                    // old name.
                    this.ValidateProperty("En12", value);
                    this.RaiseDataMemberChanging("En12");
                    _En12 = value;
                    this.RaiseDataMemberChanged("En12");                    
                }
            }
        }

        #endregion
    
        #region En13

        /// <summary>
        /// Backing field for EN13; stays null until assigned.
        /// </summary>
        private Nullable<int> _En13;
        /// <summary>
        /// Order 8. The attribute order differs from neighbouring properties, but C# gives
        /// attribute order no meaning, so the metadata is equivalent.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En13", EmitDefaultValue=true)]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN13", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En13", Order=8, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN13]")]
        public Nullable<int> En13
        {
            get
            {
                return _En13;
            }
            set 
            {
                if (_En13 != value)
                {
                    this.ValidateProperty("En13", value);
                    // Raised while _En13 still holds the old value, so a handler can still read
                    // what is about to be replaced.
                    this.RaiseDataMemberChanging("En13");
                    _En13 = value;
                    this.RaiseDataMemberChanged("En13");                    
                }
            }
        }

        #endregion
    
        #region En14

        /// <summary>
        /// Holds EN14 as int?; no sign or range check exists in this class beyond whatever
        /// ValidateProperty applies.
        /// </summary>
        private Nullable<int> _En14;
        /// <summary>
        /// Order 9, the sixth of the En1x group in display order.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN14", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En14", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En14", Order=9, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN14]")]
        public Nullable<int> En14
        {
            get
            {
                return _En14;
            }
            set 
            {
                // A negative value such as -1 passes this guard like any other differing value;
                // the guard only checks for inequality.
                if (_En14 != value)
                {
                    this.ValidateProperty("En14", value);
                    this.RaiseDataMemberChanging("En14");
                    _En14 = value;
                    this.RaiseDataMemberChanged("En14");                    
                }
            }
        }

        #endregion
    
        #region En15

        /// <summary>
        /// Holds EN15 as int?, so the largest storable value is int.MaxValue, 2,147,483,647.
        /// </summary>
        private Nullable<int> _En15;
        /// <summary>
        /// Order 10 among displayed fields; mapped in CreateMetaDataMaps as Source En15, Target
        /// EN15.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En15", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En15", Order=10, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN15", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN15]")]
        public Nullable<int> En15
        {
            get
            {
                return _En15;
            }
            set 
            {
                // Going from 2,147,483,647 to null is a change and runs the sequence; going from
                // null to null is not.
                if (_En15 != value)
                {
                    this.ValidateProperty("En15", value);
                    this.RaiseDataMemberChanging("En15");
                    _En15 = value;
                    this.RaiseDataMemberChanged("En15");                    
                }
            }
        }

        #endregion
    
        #region En16

        /// <summary>
        /// Backing field for EN16, initially null.
        /// </summary>
        private Nullable<int> _En16;
        /// <summary>
        /// Order 11. EmitDefaultValue=true on DataMember means a null En16 is still written out
        /// explicitly in DataContract output rather than omitted.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En16", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En16", Order=11, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN16]")]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN16", IsSuggestion=false, LookUpInfo="")]
        public Nullable<int> En16
        {
            get
            {
                return _En16;
            }
            set 
            {
                // Guard example: 0 to 0 is skipped; 0 to 1 runs ValidateProperty, the Changing
                // notification, the store and the Changed notification, in that order.
                if (_En16 != value)
                {
                    this.ValidateProperty("En16", value);
                    this.RaiseDataMemberChanging("En16");
                    _En16 = value;
                    this.RaiseDataMemberChanged("En16");                    
                }
            }
        }

        #endregion
    
        #region En17

        /// <summary>
        /// Backing field for EN17; the getter returns it without any substitution for null.
        /// </summary>
        private Nullable<int> _En17;
        /// <summary>
        /// Order 12 in the display sequence.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En17", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En17", Order=12, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN17", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN17]")]
        public Nullable<int> En17
        {
            get
            {
                return _En17;
            }
            set 
            {
                if (_En17 != value)
                {
                    this.ValidateProperty("En17", value);
                    this.RaiseDataMemberChanging("En17");
                    _En17 = value;
                    // Raised after the store, so a handler that reads En17 here gets the new
                    // value.
                    this.RaiseDataMemberChanged("En17");                    
                }
            }
        }

        #endregion
    
        #region En18

        /// <summary>
        /// Backing field for EN18, initially null.
        /// </summary>
        private Nullable<int> _En18;
        /// <summary>
        /// Order 13, just before En19 closes the En1x group.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN18", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En18", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En18", Order=13, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN18]")]
        public Nullable<int> En18
        {
            get
            {
                return _En18;
            }
            set 
            {
                // ValidateProperty is reached only through this guard, so assigning the current
                // value again never calls it.
                if (_En18 != value)
                {
                    this.ValidateProperty("En18", value);
                    this.RaiseDataMemberChanging("En18");
                    _En18 = value;
                    this.RaiseDataMemberChanged("En18");                    
                }
            }
        }

        #endregion
    
        #region En19

        /// <summary>
        /// Backing field for EN19, initially null.
        /// </summary>
        private Nullable<int> _En19;
        /// <summary>
        /// Order 14, the last of the En1x group; En2 follows at 15 because names sort as text.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En19", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En19", Order=14, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN19", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN19]")]
        public Nullable<int> En19
        {
            get
            {
                return _En19;
            }
            set 
            {
                // A change from 19 to 20 passes; assigning 20 again afterwards is skipped and
                // raises nothing.
                if (_En19 != value)
                {
                    this.ValidateProperty("En19", value);
                    this.RaiseDataMemberChanging("En19");
                    _En19 = value;
                    this.RaiseDataMemberChanged("En19");                    
                }
            }
        }

        #endregion
    
        #region En2

        /// <summary>
        /// Backing field for EN2. Like every En property, it defaults to null rather than 0.
        /// </summary>
        private Nullable<int> _En2;
        /// <summary>
        /// Order 15: En2 sorts after En19 because names compare as text, not as numbers.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En2", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En2", Order=15, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN2", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN2]")]
        public Nullable<int> En2
        {
            get
            {
                return _En2;
            }
            set 
            {
                // Going from 0 to null passes this guard and fires both notifications, with null
                // as the new value.
                if (_En2 != value)
                {
                    this.ValidateProperty("En2", value);
                    this.RaiseDataMemberChanging("En2");
                    _En2 = value;
                    this.RaiseDataMemberChanged("En2");                    
                }
            }
        }

        #endregion
    
        #region En20

        /// <summary>
        /// Backing field for EN20, initially null.
        /// </summary>
        private Nullable<int> _En20;
        /// <summary>
        /// Order 16, the start of the En2x group, which runs through En29 at 25.
        /// </summary>
        [DataMember(Name="En20", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN20]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En20", Order=16, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN20", IsSuggestion=false, LookUpInfo="")]
        public Nullable<int> En20
        {
            get
            {
                return _En20;
            }
            set 
            {
                // Lifted comparison: 100 against null is unequal, so clearing a set value counts
                // as a change.
                if (_En20 != value)
                {
                    this.ValidateProperty("En20", value);
                    this.RaiseDataMemberChanging("En20");
                    _En20 = value;
                    this.RaiseDataMemberChanged("En20");                    
                }
            }
        }

        #endregion
    
        #region En21

        /// <summary>
        /// Backing field for EN21; returned as stored.
        /// </summary>
        private Nullable<int> _En21;
        /// <summary>
        /// Order 17 among displayed fields.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN21", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En21", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En21", Order=17, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN21]")]
        public Nullable<int> En21
        {
            get
            {
                return _En21;
            }
            set 
            {
                if (_En21 != value)
                {
                    // ValidateProperty gets "En21" and the new value before anything is raised.
                    this.ValidateProperty("En21", value);
                    this.RaiseDataMemberChanging("En21");
                    _En21 = value;
                    this.RaiseDataMemberChanged("En21");                    
                }
            }
        }

        #endregion
    
        #region En22

        /// <summary>
        /// Backing field for EN22, initially null.
        /// </summary>
        private Nullable<int> _En22;
        /// <summary>
        /// Order 18; BeltaroPublicationField links it to LOJA_ENTRADAS_PRODUTO.EN22.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN22", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En22", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En22", Order=18, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN22]")]
        public Nullable<int> En22
        {
            get
            {
                return _En22;
            }
            set 
            {
                // Only the backing field is compared, never the getter, so the comparison has no
                // side effects.
                if (_En22 != value)
                {
                    this.ValidateProperty("En22", value);
                    this.RaiseDataMemberChanging("En22");
                    _En22 = value;
                    this.RaiseDataMemberChanged("En22");                    
                }
            }
        }

        #endregion
    
        #region En23

        /// <summary>
        /// Backing field for EN23, initially null.
        /// </summary>
        private Nullable<int> _En23;
        /// <summary>
        /// Order 19 in the display sequence.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN23", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En23", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En23", Order=19, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN23]")]
        public Nullable<int> En23
        {
            get
            {
                return _En23;
            }
            set 
            {
                if (_En23 != value)
                {
                    this.ValidateProperty("En23", value);
                    // The Changing notification comes second, after ValidateProperty and before
                    // the field is overwritten.
                    this.RaiseDataMemberChanging("En23");
                    _En23 = value;
                    this.RaiseDataMemberChanged("En23");                    
                }
            }
        }

        #endregion
    
        #region En24

        /// <summary>
        /// Backing field for EN24; null until assigned.
        /// </summary>
        private Nullable<int> _En24;
        /// <summary>
        /// Order 20 among displayed fields.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN24", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En24", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En24", Order=20, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN24]")]
        public Nullable<int> En24
        {
            get
            {
                return _En24;
            }
            set 
            {
                // Example: 24 to 25 passes and runs four steps; 25 to 25 runs none.
                if (_En24 != value)
                {
                    this.ValidateProperty("En24", value);
                    this.RaiseDataMemberChanging("En24");
                    _En24 = value;
                    this.RaiseDataMemberChanged("En24");                    
                }
            }
        }

        #endregion
    
        #region En25

        /// <summary>
        /// Backing field for EN25, initially null.
        /// </summary>
        private Nullable<int> _En25;
        /// <summary>
        /// Order 21; the metadata string marks it editable and nullable.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN25", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En25", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En25", Order=21, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN25]")]
        public Nullable<int> En25
        {
            get
            {
                return _En25;
            }
            set 
            {
                if (_En25 != value)
                {
                    this.ValidateProperty("En25", value);
                    this.RaiseDataMemberChanging("En25");
                    // The store happens between the two notifications, so exactly one value is
                    // visible before and one after.
                    _En25 = value;
                    this.RaiseDataMemberChanged("En25");                    
                }
            }
        }

        #endregion
    
        #region En26

        /// <summary>
        /// Backing field for EN26, initially null.
        /// </summary>
        private Nullable<int> _En26;
        /// <summary>
        /// Order 22 in the display sequence.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En26", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En26", Order=22, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN26", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN26]")]
        public Nullable<int> En26
        {
            get
            {
                return _En26;
            }
            set 
            {
                // Null to 0 counts as a change here, just as for every other int? property in this
                // class.
                if (_En26 != value)
                {
                    this.ValidateProperty("En26", value);
                    this.RaiseDataMemberChanging("En26");
                    _En26 = value;
                    this.RaiseDataMemberChanged("En26");                    
                }
            }
        }

        #endregion
    
        #region En27

        /// <summary>
        /// Backing field for EN27; no default is substituted on read.
        /// </summary>
        private Nullable<int> _En27;
        /// <summary>
        /// Order 23 among displayed fields.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En27", Order=23, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN27", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En27", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN27]")]
        public Nullable<int> En27
        {
            get
            {
                return _En27;
            }
            set 
            {
                if (_En27 != value)
                {
                    this.ValidateProperty("En27", value);
                    this.RaiseDataMemberChanging("En27");
                    _En27 = value;
                    // Raised last; any handler that reacts to it sees the committed value.
                    this.RaiseDataMemberChanged("En27");                    
                }
            }
        }

        #endregion
    
        #region En28

        /// <summary>
        /// Backing field for EN28, initially null.
        /// </summary>
        private Nullable<int> _En28;
        /// <summary>
        /// Order 24 in the display sequence.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN28", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En28", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En28", Order=24, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN28]")]
        public Nullable<int> En28
        {
            get
            {
                return _En28;
            }
            set 
            {
                // The guard makes repeated identical writes free: ten writes of 3 in a row trigger
                // the sequence at most once.
                if (_En28 != value)
                {
                    this.ValidateProperty("En28", value);
                    this.RaiseDataMemberChanging("En28");
                    _En28 = value;
                    this.RaiseDataMemberChanged("En28");                    
                }
            }
        }

        #endregion
    
        #region En29

        /// <summary>
        /// Backing field for EN29, initially null.
        /// </summary>
        private Nullable<int> _En29;
        /// <summary>
        /// Order 25, the last of the En2x group; En3 follows at 26.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En29", EmitDefaultValue=true)]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN29", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En29", Order=25, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN29]")]
        public Nullable<int> En29
        {
            get
            {
                return _En29;
            }
            set 
            {
                if (_En29 != value)
                {
                    // ValidateProperty sees the value before any listener is told about it.
                    this.ValidateProperty("En29", value);
                    this.RaiseDataMemberChanging("En29");
                    _En29 = value;
                    this.RaiseDataMemberChanged("En29");                    
                }
            }
        }

        #endregion
    
        #region En3

        /// <summary>
        /// Holds EN3. This class checks no range for it; only ValidateProperty sees the value
        /// before storage.
        /// </summary>
        private Nullable<int> _En3;
        /// <summary>
        /// Order 26, between En29 (25) and En30 (27), because names sort as text.
        /// </summary>
        [DataMember(Name="En3", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN3]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En3", Order=26, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN3", IsSuggestion=false, LookUpInfo="")]
        public Nullable<int> En3
        {
            get
            {
                return _En3;
            }
            set 
            {
                // Assigning -3 over -3 is equal under the lifted operator and is skipped entirely.
                if (_En3 != value)
                {
                    this.ValidateProperty("En3", value);
                    this.RaiseDataMemberChanging("En3");
                    _En3 = value;
                    this.RaiseDataMemberChanged("En3");                    
                }
            }
        }

        #endregion
    
        #region En30

        /// <summary>
        /// Backing field for EN30, initially null.
        /// </summary>
        private Nullable<int> _En30;
        /// <summary>
        /// Order 27, the start of the En3x group.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN30", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="En30", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En30", Order=27, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN30]")]
        public Nullable<int> En30
        {
            get
            {
                return _En30;
            }
            set 
            {
                // Null to 30 passes; 30 to 30 is skipped.
                if (_En30 != value)
                {
                    this.ValidateProperty("En30", value);
                    this.RaiseDataMemberChanging("En30");
                    _En30 = value;
                    this.RaiseDataMemberChanged("En30");                    
                }
            }
        }

        #endregion
    
        #region En31

        /// <summary>
        /// Backing field for EN31; returned as stored.
        /// </summary>
        private Nullable<int> _En31;
        /// <summary>
        /// Order 28 among displayed fields.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN31", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En31", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En31", Order=28, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN31]")]
        public Nullable<int> En31
        {
            get
            {
                return _En31;
            }
            set 
            {
                if (_En31 != value)
                {
                    this.ValidateProperty("En31", value);
                    // Raised before the store, so the old value of En31 is still readable from
                    // handlers.
                    this.RaiseDataMemberChanging("En31");
                    _En31 = value;
                    this.RaiseDataMemberChanged("En31");                    
                }
            }
        }

        #endregion
    
        #region En32

        /// <summary>
        /// Backing field for EN32, initially null.
        /// </summary>
        private Nullable<int> _En32;
        /// <summary>
        /// Order 29 in the display sequence.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN32", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DataMember(Name="En32", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En32", Order=29, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN32]")]
        public Nullable<int> En32
        {
            get
            {
                return _En32;
            }
            set 
            {
                // A change from 32 to 0 passes the guard; 0 is a real value here and is not
                // treated like null.
                if (_En32 != value)
                {
                    this.ValidateProperty("En32", value);
                    this.RaiseDataMemberChanging("En32");
                    _En32 = value;
                    this.RaiseDataMemberChanged("En32");                    
                }
            }
        }

        #endregion
    
        #region En33

        /// <summary>
        /// Backing field for EN33, initially null.
        /// </summary>
        private Nullable<int> _En33;
        /// <summary>
        /// Order 30 among displayed fields.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En33", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN33", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En33", Order=30, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN33]")]
        public Nullable<int> En33
        {
            get
            {
                return _En33;
            }
            set 
            {
                if (_En33 != value)
                {
                    // The literal "En33" must match the property's name for any name-based lookup
                    // done by ValidateProperty to find this member.
                    this.ValidateProperty("En33", value);
                    this.RaiseDataMemberChanging("En33");
                    _En33 = value;
                    this.RaiseDataMemberChanged("En33");                    
                }
            }
        }

        #endregion
    
        #region En34

        /// <summary>
        /// Backing field for EN34; null until assigned.
        /// </summary>
        private Nullable<int> _En34;
        /// <summary>
        /// Order 31 in the display sequence.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En34", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN34", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En34", Order=31, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN34]")]
        public Nullable<int> En34
        {
            get
            {
                return _En34;
            }
            set 
            {
                // Example: 1 to 2 runs the sequence once; setting 2 again runs nothing.
                if (_En34 != value)
                {
                    this.ValidateProperty("En34", value);
                    this.RaiseDataMemberChanging("En34");
                    _En34 = value;
                    this.RaiseDataMemberChanged("En34");                    
                }
            }
        }

        #endregion
    
        #region En35

        /// <summary>
        /// Backing field for EN35, initially null.
        /// </summary>
        private Nullable<int> _En35;
        /// <summary>
        /// Order 32 among displayed fields.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En35", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En35", Order=32, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN35", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN35]")]
        public Nullable<int> En35
        {
            get
            {
                return _En35;
            }
            set 
            {
                if (_En35 != value)
                {
                    this.ValidateProperty("En35", value);
                    this.RaiseDataMemberChanging("En35");
                    _En35 = value;
                    // The Changed notification is the last step, after the field already holds the
                    // new value.
                    this.RaiseDataMemberChanged("En35");                    
                }
            }
        }

        #endregion
    
        #region En36

        /// <summary>
        /// Backing field for EN36, initially null.
        /// </summary>
        private Nullable<int> _En36;
        /// <summary>
        /// Order 33 in the display sequence.
        /// </summary>
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN36]")]
        [DataMember(Name="En36", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En36", Order=33, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN36", IsSuggestion=false, LookUpInfo="")]
        public Nullable<int> En36
        {
            get
            {
                return _En36;
            }
            set 
            {
                // Clearing a value (36 to null) is a change and is validated with null.
                if (_En36 != value)
                {
                    this.ValidateProperty("En36", value);
                    this.RaiseDataMemberChanging("En36");
                    _En36 = value;
                    this.RaiseDataMemberChanged("En36");                    
                }
            }
        }

        #endregion
    
        #region En37

        /// <summary>
        /// Backing field for EN37; no substitution on read.
        /// </summary>
        private Nullable<int> _En37;
        /// <summary>
        /// Order 34 among displayed fields.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN37", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En37", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En37", Order=34, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN37]")]
        public Nullable<int> En37
        {
            get
            {
                return _En37;
            }
            set 
            {
                if (_En37 != value)
                {
                    this.ValidateProperty("En37", value);
                    this.RaiseDataMemberChanging("En37");
                    // Stored only after ValidateProperty and the Changing notification have both
                    // run.
                    _En37 = value;
                    this.RaiseDataMemberChanged("En37");                    
                }
            }
        }

        #endregion
    
        #region En38

        /// <summary>
        /// Backing field for EN38, initially null.
        /// </summary>
        private Nullable<int> _En38;
        /// <summary>
        /// Order 35 in the display sequence.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN38", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN38]")]
        [DataMember(Name="En38", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En38", Order=35, ResourceType=null)]
        public Nullable<int> En38
        {
            get
            {
                return _En38;
            }
            set 
            {
                // Int? equality compares values, so a freshly boxed 38 and a stored 38 are equal
                // and nothing happens.
                if (_En38 != value)
                {
                    this.ValidateProperty("En38", value);
                    this.RaiseDataMemberChanging("En38");
                    _En38 = value;
                    this.RaiseDataMemberChanged("En38");                    
                }
            }
        }

        #endregion
    
        #region En39

        /// <summary>
        /// Backing field for EN39, initially null.
        /// </summary>
        private Nullable<int> _En39;
        /// <summary>
        /// Order 36, the last of the En3x group; En4 follows at 37.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En39", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En39", Order=36, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN39", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN39]")]
        public Nullable<int> En39
        {
            get
            {
                return _En39;
            }
            set 
            {
                if (_En39 != value)
                {
                    // ValidateProperty gets "En39" and the candidate value while _En39 is
                    // unchanged.
                    this.ValidateProperty("En39", value);
                    this.RaiseDataMemberChanging("En39");
                    _En39 = value;
                    this.RaiseDataMemberChanged("En39");                    
                }
            }
        }

        #endregion
    
        #region En4

        /// <summary>
        /// Holds EN4 as int?; in CreateMetaDataMaps it is the fourth map, Target EN4.
        /// </summary>
        private Nullable<int> _En4;
        /// <summary>
        /// Order 37, after En39 (36) and before En40 (38), by text ordering of the names.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En4", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN4]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En4", Order=37, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN4", IsSuggestion=false, LookUpInfo="")]
        public Nullable<int> En4
        {
            get
            {
                return _En4;
            }
            set 
            {
                // Null to 4 passes; 4 to 4 is skipped.
                if (_En4 != value)
                {
                    this.ValidateProperty("En4", value);
                    this.RaiseDataMemberChanging("En4");
                    _En4 = value;
                    this.RaiseDataMemberChanged("En4");                    
                }
            }
        }

        #endregion
    
        #region En40

        /// <summary>
        /// Backing field for EN40, initially null.
        /// </summary>
        private Nullable<int> _En40;
        /// <summary>
        /// Order 38, the start of the En4x group, which runs through En48 at 46.
        /// </summary>
        [DataMember(Name="En40", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN40]")]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN40", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En40", Order=38, ResourceType=null)]
        public Nullable<int> En40
        {
            get
            {
                return _En40;
            }
            set 
            {
                // Any differing value passes, including int.MinValue, -2,147,483,648.
                if (_En40 != value)
                {
                    this.ValidateProperty("En40", value);
                    this.RaiseDataMemberChanging("En40");
                    _En40 = value;
                    this.RaiseDataMemberChanged("En40");                    
                }
            }
        }

        #endregion
    
        #region En41

        /// <summary>
        /// Backing field for EN41; returned as stored.
        /// </summary>
        private Nullable<int> _En41;
        /// <summary>
        /// Order 39 among displayed fields.
        /// </summary>
        [DataMember(Name="En41", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En41", Order=39, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN41", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN41]")]
        public Nullable<int> En41
        {
            get
            {
                return _En41;
            }
            set 
            {
                if (_En41 != value)
                {
                    this.ValidateProperty("En41", value);
                    // Raised while the previous value is still stored.
                    this.RaiseDataMemberChanging("En41");
                    _En41 = value;
                    this.RaiseDataMemberChanged("En41");                    
                }
            }
        }

        #endregion
    
        #region En42

        /// <summary>
        /// Backing field for EN42, initially null.
        /// </summary>
        private Nullable<int> _En42;
        /// <summary>
        /// Order 40 in the display sequence.
        /// </summary>
        [DataMember(Name="En42", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En42", Order=40, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN42", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN42]")]
        public Nullable<int> En42
        {
            get
            {
                return _En42;
            }
            set 
            {
                // Example: 42 to 41 fires ValidateProperty, Changing, the store and Changed once
                // each.
                if (_En42 != value)
                {
                    this.ValidateProperty("En42", value);
                    this.RaiseDataMemberChanging("En42");
                    _En42 = value;
                    this.RaiseDataMemberChanged("En42");                    
                }
            }
        }

        #endregion
    
        #region En43

        /// <summary>
        /// Backing field for EN43, initially null.
        /// </summary>
        private Nullable<int> _En43;
        /// <summary>
        /// Order 41 among displayed fields.
        /// </summary>
        [DataMember(Name="En43", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En43", Order=41, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN43", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN43]")]
        public Nullable<int> En43
        {
            get
            {
                return _En43;
            }
            set 
            {
                if (_En43 != value)
                {
                    this.ValidateProperty("En43", value);
                    this.RaiseDataMemberChanging("En43");
                    // The only place the field is written; the getter for this property never
                    // writes it.
                    _En43 = value;
                    this.RaiseDataMemberChanged("En43");                    
                }
            }
        }

        #endregion
    
        #region En44

        /// <summary>
        /// Backing field for EN44; null until assigned.
        /// </summary>
        private Nullable<int> _En44;
        /// <summary>
        /// Order 42 in the display sequence.
        /// </summary>
        [DataMember(Name="En44", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN44", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En44", Order=42, ResourceType=null)]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN44]")]
        public Nullable<int> En44
        {
            get
            {
                return _En44;
            }
            set 
            {
                // Null to null is equal under the lifted operator, so resetting an already empty
                // value raises nothing.
                if (_En44 != value)
                {
                    this.ValidateProperty("En44", value);
                    this.RaiseDataMemberChanging("En44");
                    _En44 = value;
                    this.RaiseDataMemberChanged("En44");                    
                }
            }
        }

        #endregion
    
        #region En45

        /// <summary>
        /// Backing field for EN45, initially null.
        /// </summary>
        private Nullable<int> _En45;
        /// <summary>
        /// Order 43 among displayed fields.
        /// </summary>
        [DataMember(Name="En45", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En45", Order=43, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN45]")]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN45", IsSuggestion=false, LookUpInfo="")]
        public Nullable<int> En45
        {
            get
            {
                return _En45;
            }
            set 
            {
                if (_En45 != value)
                {
                    this.ValidateProperty("En45", value);
                    this.RaiseDataMemberChanging("En45");
                    _En45 = value;
                    // Raised after the store; observers see 45 if that was the value just set.
                    this.RaiseDataMemberChanged("En45");                    
                }
            }
        }

        #endregion
    
        #region En46

        /// <summary>
        /// Backing field for EN46, initially null.
        /// </summary>
        private Nullable<int> _En46;
        /// <summary>
        /// Order 44 in the display sequence.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN46", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En46", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En46", Order=44, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN46]")]
        public Nullable<int> En46
        {
            get
            {
                return _En46;
            }
            set 
            {
                // Only inequality with the stored field decides whether anything happens; there is
                // no other condition.
                if (_En46 != value)
                {
                    this.ValidateProperty("En46", value);
                    this.RaiseDataMemberChanging("En46");
                    _En46 = value;
                    this.RaiseDataMemberChanged("En46");                    
                }
            }
        }

        #endregion
    
        #region En47

        /// <summary>
        /// Backing field for EN47; returned as stored.
        /// </summary>
        private Nullable<int> _En47;
        /// <summary>
        /// Order 45 among displayed fields.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En47", Order=45, ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DataMember(Name="En47", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN47]")]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN47", IsSuggestion=false, LookUpInfo="")]
        public Nullable<int> En47
        {
            get
            {
                return _En47;
            }
            set 
            {
                if (_En47 != value)
                {
                    // ValidateProperty runs first, so a new value reaches it before any handler
                    // hears about the change.
                    this.ValidateProperty("En47", value);
                    this.RaiseDataMemberChanging("En47");
                    _En47 = value;
                    this.RaiseDataMemberChanged("En47");                    
                }
            }
        }

        #endregion
    
        #region En48

        /// <summary>
        /// Backing field for EN48, the highest-numbered En column.
        /// </summary>
        private Nullable<int> _En48;
        /// <summary>
        /// Order 46, last of the En4x group; En5 follows at 47.
        /// </summary>
        [DataMember(Name="En48", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En48", Order=46, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN48]")]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN48", IsSuggestion=false, LookUpInfo="")]
        public Nullable<int> En48
        {
            get
            {
                return _En48;
            }
            set 
            {
                // Example: null to 48 passes and runs the four steps; 48 to 48 does nothing.
                if (_En48 != value)
                {
                    this.ValidateProperty("En48", value);
                    this.RaiseDataMemberChanging("En48");
                    _En48 = value;
                    this.RaiseDataMemberChanged("En48");                    
                }
            }
        }

        #endregion
    
        #region En5

        /// <summary>
        /// Backing field for EN5, initially null.
        /// </summary>
        private Nullable<int> _En5;
        /// <summary>
        /// Order 47. The single-digit En5 to En9 come last in the En block because "En5" sorts
        /// after "En48" as text.
        /// </summary>
        [DataMember(Name="En5", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En5", Order=47, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN5]")]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN5", IsSuggestion=false, LookUpInfo="")]
        public Nullable<int> En5
        {
            get
            {
                return _En5;
            }
            set 
            {
                // A change from 5 to -5 passes; the guard ignores sign and only tests inequality.
                if (_En5 != value)
                {
                    this.ValidateProperty("En5", value);
                    this.RaiseDataMemberChanging("En5");
                    _En5 = value;
                    this.RaiseDataMemberChanged("En5");                    
                }
            }
        }

        #endregion
    
        #region En6

        /// <summary>
        /// Backing field for EN6; no substitution on read.
        /// </summary>
        private Nullable<int> _En6;
        /// <summary>
        /// Order 48 among displayed fields.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En6", Order=48, ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DataMember(Name="En6", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN6]")]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN6", IsSuggestion=false, LookUpInfo="")]
        public Nullable<int> En6
        {
            get
            {
                return _En6;
            }
            set 
            {
                // Setting 6 over 6 skips validation and both notifications.
                if (_En6 != value)
                {
                    this.ValidateProperty("En6", value);
                    this.RaiseDataMemberChanging("En6");
                    _En6 = value;
                    this.RaiseDataMemberChanged("En6");                    
                }
            }
        }

        #endregion
    
        #region En7

        /// <summary>
        /// Backing field for EN7, initially null.
        /// </summary>
        private Nullable<int> _En7;
        /// <summary>
        /// Order 49 in the display sequence.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En7", Order=49, ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DataMember(Name="En7", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN7]")]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN7", IsSuggestion=false, LookUpInfo="")]
        public Nullable<int> En7
        {
            get
            {
                return _En7;
            }
            set 
            {
                if (_En7 != value)
                {
                    this.ValidateProperty("En7", value);
                    // Raised before _En7 is overwritten, so the old value is still readable.
                    this.RaiseDataMemberChanging("En7");
                    _En7 = value;
                    this.RaiseDataMemberChanged("En7");                    
                }
            }
        }

        #endregion
    
        #region En8

        /// <summary>
        /// Backing field for EN8, initially null.
        /// </summary>
        private Nullable<int> _En8;
        /// <summary>
        /// Order 50 among displayed fields.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En8", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En8", Order=50, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN8]")]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN8", IsSuggestion=false, LookUpInfo="")]
        public Nullable<int> En8
        {
            get
            {
                return _En8;
            }
            set 
            {
                // Null to 8 is a change; 8 to null is also a change.
                if (_En8 != value)
                {
                    this.ValidateProperty("En8", value);
                    this.RaiseDataMemberChanging("En8");
                    _En8 = value;
                    this.RaiseDataMemberChanged("En8");                    
                }
            }
        }

        #endregion
    
        #region En9

        /// <summary>
        /// Backing field for EN9, initially null.
        /// </summary>
        private Nullable<int> _En9;
        /// <summary>
        /// Order 51, the last of the 48 En properties; EntregaPedido follows at 52.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En9", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="En9", Order=51, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN9", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN9]")]
        public Nullable<int> En9
        {
            get
            {
                return _En9;
            }
            set 
            {
                // Example: 9 to 10 passes; assigning 10 again is skipped.
                if (_En9 != value)
                {
                    this.ValidateProperty("En9", value);
                    this.RaiseDataMemberChanging("En9");
                    _En9 = value;
                    this.RaiseDataMemberChanged("En9");                    
                }
            }
        }

        #endregion
    
        #region EntregaPedido

        /// <summary>
        /// Nullable date for ENTREGA_PEDIDO; null when nothing has been loaded or set.
        /// </summary>
        private Nullable<System.DateTime> _EntregaPedido;
        /// <summary>
        /// Order 52. The metadata string requests a DateTimeTextBox with short-date format d; that
        /// only affects display, and the time portion is kept in the field.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.ENTREGA_PEDIDO", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="EntregaPedido", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Entrega Pedido", Order=52, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.ENTREGA_PEDIDO]")]
        public Nullable<System.DateTime> EntregaPedido
        {
            get
            {
                return _EntregaPedido;
            }
            set 
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different DateTimeKind is seen as unchanged and not stored.
                if (_EntregaPedido != value)
                {
                    this.ValidateProperty("EntregaPedido", value);
                    this.RaiseDataMemberChanging("EntregaPedido");
                    _EntregaPedido = value;
                    this.RaiseDataMemberChanged("EntregaPedido");                    
                }
            }
        }

        #endregion
    
        #region Filial

        /// <summary>
        /// Backing field for the FILIAL key column, initially null until read or assigned.
        /// </summary>
        private string _Filial;
        /// <summary>
        /// Marked [Key] and BeltaroRequired and limited to 25 characters, matching Precision[25:0];
        /// display Order 53. It is also one of the two columns that link this row to its parent,
        /// alongside RomaneioProduto.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.FILIAL", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Filial", Order=53, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.FILIAL]")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(25)]
        public string Filial
        {
            get
            {
                // A null or empty branch value becomes string.Empty on read. This is a silent
                // write that raises no data-member notification.
                if(_Filial.IsNullOrEmpty())
                {
                    _Filial = string.Empty;
                }
                return _Filial;
            }
            set 
            {
                // A case-sensitive content comparison: "01" over "01" is skipped, while "a1" over
                // "A1" is a change.
                if (_Filial != value)
                {
                    // ValidateProperty sees the proposed branch value before the Changing
                    // notification and before the field is overwritten.
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    // Raised after the store. Note that the LojaEntradas reference is not touched,
                    // so it may still point at a parent with the old Filial.
                    this.RaiseDataMemberChanged("Filial");                    
                }
            }
        }

        #endregion
    
        #region LjItemPedido

        /// <summary>
        /// Nullable short for LJ_ITEM_PEDIDO, so it can hold values from -32,768 to 32,767 or null.
        /// </summary>
        private Nullable<short> _LjItemPedido;
        /// <summary>
        /// The metadata string records Precision[6:0] and a NumericTextBox; display Order 54.
        /// </summary>
        [FunctionalPointAttribute("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.LJ_ITEM_PEDIDO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="LjItemPedido", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Lj Item Pedido", Order=54, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.LJ_ITEM_PEDIDO", IsSuggestion=false, LookUpInfo="")]
        public Nullable<short> LjItemPedido
        {
            get
            {
                return _LjItemPedido;
            }
            set 
            {
                // Lifted short comparison: 3 against 3 is equal and skipped, while null against 0
                // is a change.
                if (_LjItemPedido != value)
                {
                    this.ValidateProperty("LjItemPedido", value);
                    this.RaiseDataMemberChanging("LjItemPedido");
                    _LjItemPedido = value;
                    this.RaiseDataMemberChanged("LjItemPedido");                    
                }
            }
        }

        #endregion
    
        #region LjPedidoCompra

        /// <summary>
        /// Optional string for LJ_PEDIDO_COMPRA, returned as stored, including null.
        /// </summary>
        private string _LjPedidoCompra;
        /// <summary>
        /// Limited to 8 characters by BeltaroStringLength and marked IsNull[true]; display Order
        /// 55.
        /// </summary>
        [DataMember(Name="LjPedidoCompra", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Lj Pedido Compra", Order=55, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.LJ_PEDIDO_COMPRA]")]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.LJ_PEDIDO_COMPRA", IsSuggestion=false, LookUpInfo="")]
        public string LjPedidoCompra
        {
            get
            {
                return _LjPedidoCompra;
            }
            set 
            {
                // Null to "" counts as a change here because this getter does no normalizing.
                if (_LjPedidoCompra != value)
                {
                    this.ValidateProperty("LjPedidoCompra", value);
                    this.RaiseDataMemberChanging("LjPedidoCompra");
                    _LjPedidoCompra = value;
                    this.RaiseDataMemberChanged("LjPedidoCompra");                    
                }
            }
        }

        #endregion
    
        #region PedidoCompra

        /// <summary>
        /// Optional string for PEDIDO_COMPRA, returned as stored, including null.
        /// </summary>
        private string _PedidoCompra;
        /// <summary>
        /// Precision[8:0] in the metadata string and BeltaroStringLength(8), display Order 56.
        /// </summary>
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PEDIDO_COMPRA]")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="PedidoCompra", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Pedido Compra", Order=56, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.PEDIDO_COMPRA", IsSuggestion=false, LookUpInfo="")]
        [BeltaroStringLength(8)]
        public string PedidoCompra
        {
            get
            {
                return _PedidoCompra;
            }
            set 
            {
                // Content comparison: "00001234" over "00001234" is skipped; any other string, or
                // null, runs the sequence.
                if (_PedidoCompra != value)
                {
                    this.ValidateProperty("PedidoCompra", value);
                    this.RaiseDataMemberChanging("PedidoCompra");
                    _PedidoCompra = value;
                    this.RaiseDataMemberChanged("PedidoCompra");                    
                }
            }
        }

        #endregion
    
        #region Preco1

        /// <summary>
        /// Nullable decimal for PRECO1.
        /// </summary>
        private Nullable<decimal> _Preco1;
        /// <summary>
        /// Metadata Precision[14:2] with DataFormatString N2, so values display with two decimals;
        /// display Order 57. The decimal itself keeps whatever scale was assigned.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.PRECO1", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="Preco1", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Preco1", Order=57, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO1]")]
        public Nullable<decimal> Preco1
        {
            get
            {
                return _Preco1;
            }
            set 
            {
                // Decimal equality ignores scale: 10.5m and 10.50m are equal, so assigning 10.50
                // over 10.5 is skipped and the stored scale stays at one digit.
                if (_Preco1 != value)
                {
                    this.ValidateProperty("Preco1", value);
                    this.RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    this.RaiseDataMemberChanged("Preco1");                    
                }
            }
        }

        #endregion
    
        #region Preco2

        /// <summary>
        /// Nullable decimal for PRECO2; null means no price was loaded or set.
        /// </summary>
        private Nullable<decimal> _Preco2;
        /// <summary>
        /// Order 58; like the other price fields, the metadata string gives Precision[14:2] and N2
        /// formatting.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.PRECO2", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="Preco2", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Preco2", Order=58, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO2]")]
        public Nullable<decimal> Preco2
        {
            get
            {
                return _Preco2;
            }
            set 
            {
                // Example: 0m to 0.00m is equal and skipped; null to 0m is a change.
                if (_Preco2 != value)
                {
                    this.ValidateProperty("Preco2", value);
                    this.RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    this.RaiseDataMemberChanged("Preco2");                    
                }
            }
        }

        #endregion
    
        #region Preco3

        /// <summary>
        /// Nullable decimal for PRECO3.
        /// </summary>
        private Nullable<decimal> _Preco3;
        /// <summary>
        /// Order 59 among displayed fields.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="Preco3", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Preco3", Order=59, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.PRECO3", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPointAttribute("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO3]")]
        public Nullable<decimal> Preco3
        {
            get
            {
                return _Preco3;
            }
            set 
            {
                // 19.99m to 20m differs and runs ValidateProperty, Changing, the store and
                // Changed.
                if (_Preco3 != value)
                {
                    this.ValidateProperty("Preco3", value);
                    this.RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    this.RaiseDataMemberChanged("Preco3");                    
                }
            }
        }

        #endregion
    
        #region Preco4

        /// <summary>
        /// Nullable decimal for PRECO4, the last of the four price fields.
        /// </summary>
        private Nullable<decimal> _Preco4;
        /// <summary>
        /// Order 60 in the display sequence.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="Preco4", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Preco4", Order=60, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO4]")]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.PRECO4", IsSuggestion=false, LookUpInfo="")]
        public Nullable<decimal> Preco4
        {
            get
            {
                return _Preco4;
            }
            set 
            {
                // A negative price passes this guard like any other differing value; the guard
                // performs no sign check.
                if (_Preco4 != value)
                {
                    this.ValidateProperty("Preco4", value);
                    this.RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    this.RaiseDataMemberChanged("Preco4");                    
                }
            }
        }

        #endregion
    
        #region Produto

        /// <summary>
        /// Backing field for the PRODUTO key column, initially null.
        /// </summary>
        private string _Produto;
        /// <summary>
        /// Marked [Key] and BeltaroRequired and limited to 12 characters; the metadata string
        /// records IsAutomaticSequency[true], display Order 61.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(IsRequired=true, Name="Produto", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Produto", Order=61, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRODUTO]")]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.PRODUTO", IsSuggestion=false, LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(12)]
        public string Produto
        {
            get
            {
                // A null or empty product code becomes string.Empty on read, without any
                // notification.
                if(_Produto.IsNullOrEmpty())
                {
                    _Produto = string.Empty;
                }
                return _Produto;
            }
            set 
            {
                // Case-sensitive content comparison, as for the other key strings.
                if (_Produto != value)
                {
                    // ValidateProperty runs before any notification, with the old product code
                    // still in the field.
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    this.RaiseDataMemberChanged("Produto");                    
                }
            }
        }

        #endregion
    
        #region QtdeEntrada

        /// <summary>
        /// Nullable int for QTDE_ENTRADA; null and 0 are distinct.
        /// </summary>
        private Nullable<int> _QtdeEntrada;
        /// <summary>
        /// Order 62; metadata Precision[12:0] with a NumericTextBox.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="QtdeEntrada", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Qtde Entrada", Order=62, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA]")]
        public Nullable<int> QtdeEntrada
        {
            get
            {
                return _QtdeEntrada;
            }
            set 
            {
                // Example: 5 to 0 is a change; 0 to 0 is not.
                if (_QtdeEntrada != value)
                {
                    this.ValidateProperty("QtdeEntrada", value);
                    this.RaiseDataMemberChanging("QtdeEntrada");
                    _QtdeEntrada = value;
                    this.RaiseDataMemberChanged("QtdeEntrada");                    
                }
            }
        }

        #endregion
    
        #region RomaneioProduto

        /// <summary>
        /// Backing field for the ROMANEIO_PRODUTO key column, initially null.
        /// </summary>
        private string _RomaneioProduto;
        /// <summary>
        /// Marked [Key] and BeltaroRequired and limited to 8 characters, display Order 63. Together
        /// with Filial, it is the pair the LojaEntradas association and the class-level subquery
        /// join on.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO", IsSuggestion=false, LookUpInfo="")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(IsRequired=true, Name="RomaneioProduto", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Romaneio Produto", Order=63, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO]")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(8)]
        public string RomaneioProduto
        {
            get
            {
                // A null or empty value is replaced with string.Empty on read, without
                // notifications.
                if(_RomaneioProduto.IsNullOrEmpty())
                {
                    _RomaneioProduto = string.Empty;
                }
                return _RomaneioProduto;
            }
            set 
            {
                // Comparison against the raw field: on a fresh instance, null to "" counts as a
                // change.
                if (_RomaneioProduto != value)
                {
                    // ValidateProperty sees the new value before anything is raised.
                    this.ValidateProperty("RomaneioProduto", value);
                    // Raised while the old value is still stored.
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    // Only the string is stored; the LojaEntradas reference is not re-resolved
                    // here.
                    _RomaneioProduto = value;
                    // Raised after the store, last in the sequence.
                    this.RaiseDataMemberChanged("RomaneioProduto");                    
                }
            }
        }

        #endregion
    
        #region Valor

        /// <summary>
        /// Nullable decimal for VALOR.
        /// </summary>
        private Nullable<decimal> _Valor;
        /// <summary>
        /// Order 64, the last displayed field; metadata Precision[14:2] with N2 formatting.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember(Name="Valor", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Valor", Order=64, ResourceType=null)]
        [FunctionalPointAttribute("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.VALOR]")]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.VALOR", IsSuggestion=false, LookUpInfo="")]
        public Nullable<decimal> Valor
        {
            get
            {
                return _Valor;
            }
            set 
            {
                // Decimal equality ignores scale, so 100m and 100.00m are equal and the second
                // assignment is skipped.
                if (_Valor != value)
                {
                    this.ValidateProperty("Valor", value);
                    this.RaiseDataMemberChanging("Valor");
                    _Valor = value;
                    this.RaiseDataMemberChanged("Valor");                    
                }
            }
        }

        #endregion
    
        #region LojaEntradas

        /// <summary>
        /// Reference to the parent LojaEntradas entity. It gets no entry among the 64 column maps
        /// in CreateMetaDataMaps.
        /// </summary>
        private LojaEntradas _LojaEntradas;
        /// <summary>
        /// The association FK_LojaEntradas_LojaEntradasProduto pairs RomaneioProduto and Filial on
        /// this side with the same-named members on LojaEntradas, and IsForeignKey=true marks this
        /// side as holding the key. Include asks RIA Services to send the associated entity along
        /// with this one. SoapIgnore and XmlIgnore keep it out of SOAP and XmlSerializer output,
        /// while DataMember still exposes it to DataContract serialization.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember(Name="LojaEntradas", EmitDefaultValue=true)]
        [Include()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaEntradas_LojaEntradasProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey=true)]
        public LojaEntradas LojaEntradas
        {
            get
            {
                return _LojaEntradas;
            }
            set
            {
                // Re-assigning the same parent instance raises nothing.
                if(_LojaEntradas != value)
                {
                    // Only the reference is stored; RomaneioProduto and Filial are not copied from
                    // the parent here, so they keep their current values.
                    _LojaEntradas = value;
                    // Uses RaisePropertyChanged rather than the data-member Changing/Changed pair,
                    // and ValidateProperty is not called for this member.
                    this.RaisePropertyChanged("LojaEntradas");
                }
            }
        }

        #endregion
    
        #endregion

        /// <summary>
        /// Extends the base metadata with the property-to-column maps for
        /// POS9503.LOJA_ENTRADAS_PRODUTO. It finds or creates that entity set's entry, appends one
        /// map per scalar property (64 in all) and returns the same list it received from the base.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Base entries come first; this override only adds to the list and never removes or
            // replaces an entry.
            var metaList = base.CreateMetaDataMaps();
            
            // string.Compare with two arguments is case-sensitive and culture-aware, and 0 means
            // equal. FirstOrDefault takes the first match, so if the base list held two entries
            // with this name, only the first would receive the maps.
            var LOJA_ENTRADAS_PRODUTO = metaList.Where(e => string.Compare(e.QualifiedEntitySetName, "POS9503.LOJA_ENTRADAS_PRODUTO") == 0).FirstOrDefault();
            
            // When the base list has no entry for this set, a new one is created, so the maps
            // below always have an owner.
            if(LOJA_ENTRADAS_PRODUTO == null)
            {
                // CheckExistence=false and the EDM type POS9503.LOJA_ENTRADAS_PRODUTO are set only
                // on this newly created entry; an entry found in the base list keeps its own
                // settings.
                LOJA_ENTRADAS_PRODUTO = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(POS9503.LOJA_ENTRADAS_PRODUTO),
                    QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO"
                };
                // Added before the maps are appended. Because the list holds a reference to the
                // entry, the maps added afterwards appear in the returned list too.
                metaList.Add(LOJA_ENTRADAS_PRODUTO);
            }
            
            // Each map is appended without checking for an existing map with the same Source.
            // Source is the C# property name and Target the column, and RelationPropertyName is
            // LOJA_ENTRADAS_PRODUTO throughout. The En block runs in numeric order En1 to En48,
            // unlike the alphabetical display order.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En1",
                Target = "EN1",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En2",
                Target = "EN2",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En3",
                Target = "EN3",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En4",
                Target = "EN4",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En5",
                Target = "EN5",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En6",
                Target = "EN6",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En7",
                Target = "EN7",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En8",
                Target = "EN8",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En9",
                Target = "EN9",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            // En10 comes tenth here, while its display Order is 5, so map order and display order
            // are independent.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En10",
                Target = "EN10",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En11",
                Target = "EN11",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En12",
                Target = "EN12",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En13",
                Target = "EN13",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En14",
                Target = "EN14",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En15",
                Target = "EN15",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En16",
                Target = "EN16",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En17",
                Target = "EN17",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En18",
                Target = "EN18",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En19",
                Target = "EN19",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En20",
                Target = "EN20",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En21",
                Target = "EN21",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En22",
                Target = "EN22",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En23",
                Target = "EN23",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En24",
                Target = "EN24",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En25",
                Target = "EN25",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En26",
                Target = "EN26",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En27",
                Target = "EN27",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En28",
                Target = "EN28",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En29",
                Target = "EN29",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En30",
                Target = "EN30",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En31",
                Target = "EN31",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En32",
                Target = "EN32",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En33",
                Target = "EN33",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En34",
                Target = "EN34",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En35",
                Target = "EN35",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En36",
                Target = "EN36",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En37",
                Target = "EN37",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En38",
                Target = "EN38",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En39",
                Target = "EN39",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En40",
                Target = "EN40",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En41",
                Target = "EN41",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En42",
                Target = "EN42",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En43",
                Target = "EN43",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En44",
                Target = "EN44",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En45",
                Target = "EN45",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En46",
                Target = "EN46",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En47",
                Target = "EN47",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            // Last of the 48 En maps; the non-En columns follow in their own order.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "En48",
                Target = "EN48",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            // Valor maps to VALOR as a plain column, even though it is the last displayed field.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "Valor",
                Target = "VALOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            // First of the four key maps: IsKey=true with an empty TargetKeyName. IsFK stays false
            // even though Filial is one of the association's join columns.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "Filial",
                Target = "FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            // The four price maps follow, PRECO1 to PRECO4, none of them keys.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "Preco1",
                Target = "PRECO1",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "Preco2",
                Target = "PRECO2",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "Preco3",
                Target = "PRECO3",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "Preco4",
                Target = "PRECO4",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            // Second key map, for PRODUTO, with the same IsKey=true and empty TargetKeyName
            // pattern as Filial.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "Produto",
                Target = "PRODUTO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            // Third key map, for COR_PRODUTO. The key maps are interleaved with ordinary columns
            // rather than grouped.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "CorProduto",
                Target = "COR_PRODUTO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            // The map name converts the mixed-case property name into an underscored column name:
            // QtdeEntrada becomes QTDE_ENTRADA.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "QtdeEntrada",
                Target = "QTDE_ENTRADA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            // PedidoCompra becomes PEDIDO_COMPRA; the similar LjPedidoCompra has its own map a few
            // entries below.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "PedidoCompra",
                Target = "PEDIDO_COMPRA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            // The date column ENTREGA_PEDIDO is mapped like any scalar; nothing here refers to the
            // type.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "EntregaPedido",
                Target = "ENTREGA_PEDIDO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            // The short-typed LjItemPedido maps to LJ_ITEM_PEDIDO with no type information, like
            // the other maps.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "LjItemPedido",
                Target = "LJ_ITEM_PEDIDO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            // Mapped separately from PedidoCompra even though both are 8-character order strings.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "LjPedidoCompra",
                Target = "LJ_PEDIDO_COMPRA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            // Fourth and last key map, for ROMANEIO_PRODUTO. Like Filial, it is an association
            // join column yet flagged IsFK=false.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "RomaneioProduto",
                Target = "ROMANEIO_PRODUTO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            // CorSortidaTrocada maps to COR_SORTIDA_TROCADA as a plain, nullable column.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "CorSortidaTrocada",
                Target = "COR_SORTIDA_TROCADA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });
            
            // Last map, DATA_PARA_TRANSFERENCIA, which brings the total to 64, one for each scalar
            // property.
            LOJA_ENTRADAS_PRODUTO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO",
                RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"
            });            
            // Returns the list that the base returned, now holding this entity set's entry with
            // its maps appended.
            return metaList;
        }
        
        /// <summary>
        /// Empty body; calling it changes nothing on this entity.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        
        /// <summary>
        /// Also empty; a call returns immediately without reading or writing any field.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        #region Visual state rules definitions
        
        /// <summary>
        /// Excluded from both DataContract and XmlSerializer output.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            // No setter and no backing field. The getter returns default(IBusinessContextControl),
            // which is null for a reference type, on every call.
            get { return default(IBusinessContextControl); }
        }
        
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for the CorProduto key. It is null until assigned and, like every StateRule
        /// field, never serialized because of IgnoreDataMember and XmlIgnore.
        /// </summary>
        private VisualStateRule _CorProdutoStateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
        public VisualStateRule CorProdutoStateRule
        {
            get
            {
                return _CorProdutoStateRule;
            }
            set
            {
                // Assigning the same instance again raises nothing; assigning null over a rule is
                // a change.
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    // Only RaisePropertyChanged is used for rule slots; they bypass
                    // ValidateProperty and the data-member notifications.
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for the optional CorSortidaTrocada string; null until assigned.
        /// </summary>
        private VisualStateRule _CorSortidaTrocadaStateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public VisualStateRule CorSortidaTrocadaStateRule
        {
            get
            {
                return _CorSortidaTrocadaStateRule;
            }
            set
            {
                if (_CorSortidaTrocadaStateRule != value)
                {
                    _CorSortidaTrocadaStateRule = value;
                    this.RaisePropertyChanged("CorSortidaTrocadaStateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for the DataParaTransferencia date; null until assigned.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En1, shown at Order 4; null until assigned.
        /// </summary>
        private VisualStateRule _En1StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    // The event name is a literal, so it must be edited alongside any rename of
                    // En1StateRule.
                    this.RaisePropertyChanged("En1StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En10, shown at Order 5; null until assigned.
        /// </summary>
        private VisualStateRule _En10StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En10StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En11, shown at Order 6; null until assigned.
        /// </summary>
        private VisualStateRule _En11StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En11StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En12, shown at Order 7; null until assigned.
        /// </summary>
        private VisualStateRule _En12StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En12StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En13, shown at Order 8; null until assigned.
        /// </summary>
        private VisualStateRule _En13StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En13StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En14, shown at Order 9; null until assigned.
        /// </summary>
        private VisualStateRule _En14StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En14StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En15, shown at Order 10; null until assigned.
        /// </summary>
        private VisualStateRule _En15StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En15StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En16, shown at Order 11; null until assigned.
        /// </summary>
        private VisualStateRule _En16StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En16StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En17, shown at Order 12; null until assigned.
        /// </summary>
        private VisualStateRule _En17StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En17StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En18, shown at Order 13; null until assigned.
        /// </summary>
        private VisualStateRule _En18StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En18StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En19, shown at Order 14; null until assigned.
        /// </summary>
        private VisualStateRule _En19StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En19StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En2, shown at Order 15; null until assigned.
        /// </summary>
        private VisualStateRule _En2StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En2StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En20, shown at Order 16; null until assigned.
        /// </summary>
        private VisualStateRule _En20StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En20StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En21, shown at Order 17; null until assigned.
        /// </summary>
        private VisualStateRule _En21StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En21StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En22, shown at Order 18; null until assigned.
        /// </summary>
        private VisualStateRule _En22StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En22StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En23, shown at Order 19; null until assigned.
        /// </summary>
        private VisualStateRule _En23StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En23StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En24, shown at Order 20; null until assigned.
        /// </summary>
        private VisualStateRule _En24StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En24StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En25, shown at Order 21; null until assigned.
        /// </summary>
        private VisualStateRule _En25StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En25StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En26, shown at Order 22; null until assigned.
        /// </summary>
        private VisualStateRule _En26StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En26StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En27, shown at Order 23; null until assigned.
        /// </summary>
        private VisualStateRule _En27StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En27StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En28, shown at Order 24; null until assigned.
        /// </summary>
        private VisualStateRule _En28StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En28StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En29, shown at Order 25; null until assigned.
        /// </summary>
        private VisualStateRule _En29StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En29StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En3, shown at Order 26; null until assigned.
        /// </summary>
        private VisualStateRule _En3StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En3StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En30, shown at Order 27; null until assigned.
        /// </summary>
        private VisualStateRule _En30StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En30StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En31, shown at Order 28; null until assigned.
        /// </summary>
        private VisualStateRule _En31StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En31StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En32, shown at Order 29; null until assigned.
        /// </summary>
        private VisualStateRule _En32StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En32StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En33, shown at Order 30; null until assigned.
        /// </summary>
        private VisualStateRule _En33StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En33StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En34, shown at Order 31; null until assigned.
        /// </summary>
        private VisualStateRule _En34StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En34StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En35, shown at Order 32; null until assigned.
        /// </summary>
        private VisualStateRule _En35StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En35StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En36, shown at Order 33; null until assigned.
        /// </summary>
        private VisualStateRule _En36StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En36StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En37, shown at Order 34; null until assigned.
        /// </summary>
        private VisualStateRule _En37StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En37StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En38, shown at Order 35; null until assigned.
        /// </summary>
        private VisualStateRule _En38StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En38StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En39, shown at Order 36; null until assigned.
        /// </summary>
        private VisualStateRule _En39StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En39StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En4, shown at Order 37; null until assigned.
        /// </summary>
        private VisualStateRule _En4StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En4StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En40, shown at Order 38; null until assigned.
        /// </summary>
        private VisualStateRule _En40StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En40StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En41, shown at Order 39; null until assigned.
        /// </summary>
        private VisualStateRule _En41StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En41StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En42, shown at Order 40; null until assigned.
        /// </summary>
        private VisualStateRule _En42StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En42StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En43, shown at Order 41; null until assigned.
        /// </summary>
        private VisualStateRule _En43StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En43StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En44, shown at Order 42; null until assigned.
        /// </summary>
        private VisualStateRule _En44StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En44StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En45, shown at Order 43; null until assigned.
        /// </summary>
        private VisualStateRule _En45StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En45StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En46, shown at Order 44; null until assigned.
        /// </summary>
        private VisualStateRule _En46StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En46StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En47, shown at Order 45; null until assigned.
        /// </summary>
        private VisualStateRule _En47StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En47StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En48, shown at Order 46; null until assigned.
        /// </summary>
        private VisualStateRule _En48StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En48StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En5, shown at Order 47; null until assigned.
        /// </summary>
        private VisualStateRule _En5StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En5StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En6, shown at Order 48; null until assigned.
        /// </summary>
        private VisualStateRule _En6StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("En6StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En7, shown at Order 49; null until assigned.
        /// </summary>
        private VisualStateRule _En7StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En7StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En8, shown at Order 50; null until assigned.
        /// </summary>
        private VisualStateRule _En8StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En8StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for En9, shown at Order 51; null until assigned.
        /// </summary>
        private VisualStateRule _En9StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("En9StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for the EntregaPedido date; null until assigned.
        /// </summary>
        private VisualStateRule _EntregaPedidoStateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("EntregaPedidoStateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for the Filial key; null until assigned.
        /// </summary>
        private VisualStateRule _FilialStateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for the short-typed LjItemPedido; null until assigned.
        /// </summary>
        private VisualStateRule _LjItemPedidoStateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public VisualStateRule LjItemPedidoStateRule
        {
            get
            {
                return _LjItemPedidoStateRule;
            }
            set
            {
                if (_LjItemPedidoStateRule != value)
                {
                    _LjItemPedidoStateRule = value;
                    this.RaisePropertyChanged("LjItemPedidoStateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for LjPedidoCompra; null until assigned.
        /// </summary>
        private VisualStateRule _LjPedidoCompraStateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public VisualStateRule LjPedidoCompraStateRule
        {
            get
            {
                return _LjPedidoCompraStateRule;
            }
            set
            {
                if (_LjPedidoCompraStateRule != value)
                {
                    _LjPedidoCompraStateRule = value;
                    this.RaisePropertyChanged("LjPedidoCompraStateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for PedidoCompra; null until assigned.
        /// </summary>
        private VisualStateRule _PedidoCompraStateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("PedidoCompraStateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for the Preco1 price; null until assigned.
        /// </summary>
        private VisualStateRule _Preco1StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("Preco1StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for the Preco2 price; null until assigned.
        /// </summary>
        private VisualStateRule _Preco2StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("Preco2StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for the Preco3 price; null until assigned.
        /// </summary>
        private VisualStateRule _Preco3StateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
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
                    this.RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for the Preco4 price; null until assigned.
        /// </summary>
        private VisualStateRule _Preco4StateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("Preco4StateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for the Produto key; null until assigned.
        /// </summary>
        private VisualStateRule _ProdutoStateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for QtdeEntrada; null until assigned.
        /// </summary>
        private VisualStateRule _QtdeEntradaStateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public VisualStateRule QtdeEntradaStateRule
        {
            get
            {
                return _QtdeEntradaStateRule;
            }
            set
            {
                if (_QtdeEntradaStateRule != value)
                {
                    _QtdeEntradaStateRule = value;
                    this.RaisePropertyChanged("QtdeEntradaStateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for the RomaneioProduto key; null until assigned.
        /// </summary>
        private VisualStateRule _RomaneioProdutoStateRule;
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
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
                    this.RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }
        
        #endregion
        #region VisualStateRule rules
        /// <summary>
        /// Rule slot for Valor, the last of the 64 scalar properties, so the rule slots match the
        /// data properties one to one.
        /// </summary>
        private VisualStateRule _ValorStateRule;
        [IgnoreDataMemberAttribute()]
        [XmlIgnore()]
        public VisualStateRule ValorStateRule
        {
            get
            {
                return _ValorStateRule;
            }
            set
            {
                // Replacing the rule with a different instance raises
                // RaisePropertyChanged("ValorStateRule") once; repeating the same assignment
                // raises nothing.
                if (_ValorStateRule != value)
                {
                    _ValorStateRule = value;
                    this.RaisePropertyChanged("ValorStateRule");
                }
            }
        }
        
        #endregion
        #endregion
    }
}
