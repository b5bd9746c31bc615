/*
 * Models one row of the LOJA_TRANSITO_PRODUTO table as an entity. It has four string key columns
 * (CorProduto, Filial, Produto, RomaneioProduto), forty-eight nullable integer columns En1 to
 * En48, two dates, four prices, a quantity, a value and a purchase-order text. A LojaTransito
 * reference links the row to its parent through RomaneioProduto and Filial. Every column setter
 * that sees a new value calls ValidateProperty, RaiseDataMemberChanging, assigns the field and
 * calls RaiseDataMemberChanged, in that order, and the four key getters turn a null or empty field
 * into String.Empty on read. CreateMetaDataMaps pairs each of the 61 column properties with its
 * column name for the entity set POS9503.LOJA_TRANSITO_PRODUTO, and a matching set of 61
 * VisualStateRule properties raises only RaisePropertyChanged.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaTransito
{
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    #region {Customizations Directives}
    #endregion 

    /// <summary>
    /// The class-level attributes describe the table. The publication view lists COR_PRODUTO,
    /// FILIAL, PRODUTO and ROMANEIO_PRODUTO as primary keys, the same four properties that carry
    /// [Key] below, and sets IsUpdatable to false. The FunctionalPoint string names LOJA_TRANSITO
    /// as the parent entity and gives a sub-query that matches a child row to its parent on
    /// ROMANEIO_PRODUTO and FILIAL, the same pair the LojaTransito association uses. The injected
    /// GetIdentity snippet turns null key values into empty strings, which is the rule the key
    /// getters apply on read.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference = false, Name = "LojaTransitoProduto")]
    [InjectClientsideCode(@"GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys = @"LOJA_TRANSITO_PRODUTO.COR_PRODUTO,LOJA_TRANSITO_PRODUTO.FILIAL,LOJA_TRANSITO_PRODUTO.PRODUTO,LOJA_TRANSITO_PRODUTO.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9503.EDM.POS9503")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_TRANSITO_PRODUTO as #Alias#  where #Alias#.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[LOJA_TRANSITO_PRODUTO];EdmParentEntityName[LOJA_TRANSITO];IsIQueryable[true]")]
    public class LojaTransitoProduto : Entity
    {
        #region CTORs
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public LojaTransitoProduto()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Backing field of the CorProduto key. The constructor sets nothing, so the field starts
        /// null and stays null until the getter first runs and writes String.Empty into it.
        /// </summary>
        private string _CorProduto;
        /// <summary>
        /// Nullable, so an unknown transfer date stays null and does not fall back to
        /// DateTime.MinValue. The property returns the field unchanged and never substitutes a
        /// default.
        /// </summary>
        private System.Nullable<DateTime> _DataParaTransferencia;
        /// <summary>
        /// First of the 48 nullable integer fields En1 to En48. They are declared in text order,
        /// not numeric order, so En10 through En19 come before En2. The Display Order values follow
        /// the same text order: En1 gets Order 3, En10 gets Order 4 and En2 gets Order 14.
        /// </summary>
        private System.Nullable<int> _En1;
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
        /// <summary>
        /// En2 comes after En19 because the names sort as text. The character '2' follows '1', so
        /// every suffix that starts with 1 comes first.
        /// </summary>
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
        /// <summary>
        /// En3 follows En29 for the same text-order reason, and En4 through En9 are placed the same
        /// way further down.
        /// </summary>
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
        /// Second nullable date, backing the ENTREGA_PEDIDO column. Like DataParaTransferencia, it
        /// is returned exactly as stored, with no default substituted.
        /// </summary>
        private System.Nullable<DateTime> _EntregaPedido;
        /// <summary>
        /// Backing field of the Filial key. The getter normalises it to String.Empty when it is
        /// empty, so reads through the property never return null.
        /// </summary>
        private string _Filial;
        /// <summary>
        /// Purchase-order text. It is not a key, so its getter does no normalisation and returns
        /// null while the field is unset.
        /// </summary>
        private string _PedidoCompra;
        /// <summary>
        /// First of four nullable decimal prices. Decimal stores two-place amounts exactly, so
        /// 19.90 stays 19.90 with no binary rounding.
        /// </summary>
        private System.Nullable<decimal> _Preco1;
        private System.Nullable<decimal> _Preco2;
        private System.Nullable<decimal> _Preco3;
        private System.Nullable<decimal> _Preco4;
        /// <summary>
        /// Backing field of the Produto key. It is normalised to String.Empty on read, like the
        /// other three key fields.
        /// </summary>
        private string _Produto;
        /// <summary>
        /// Nullable quantity. Null and 0 are different values here, so setting 0 over null counts
        /// as a change and raises events.
        /// </summary>
        private System.Nullable<int> _QtdeSaida;
        /// <summary>
        /// Backing field of RomaneioProduto. It is one of the two key fields that also name this
        /// row's parent LojaTransito.
        /// </summary>
        private string _RomaneioProduto;
        /// <summary>
        /// Nullable decimal value, formatted with N2 like the four prices.
        /// </summary>
        private System.Nullable<decimal> _Valor;

        /// <summary>
        /// Parent reference behind the LojaTransito property. It is not a column, so
        /// CreateMetaDataMaps adds no map for it.
        /// </summary>
        private LojaTransito _LojaTransito;
        #endregion 

        #region Functions

        /// <summary>
        /// COR_PRODUTO is a key column of at most 10 characters, set by BeltaroStringLength and
        /// matching Precision[10:0]. DataMember IsRequired true makes DataContractSerializer
        /// reject, on deserialisation, any payload that lacks this member. EmitDefaultValue true
        /// writes the member even when it holds its default value.
        /// </summary>
        [BeltaroStringLength(10)]
        [BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
        [Key()]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.COR_PRODUTO]")]
        [Display(Name="Cor Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.COR_PRODUTO")]public string CorProduto
        {
            // Reading the key never yields null. When ObjectExtension.IsNullOrEmpty returns true,
            // the getter first stores String.Empty in the field. That write happens inside the
            // getter, so it raises no change events and calls no validation.
            get
            {
                if ((ObjectExtension.IsNullOrEmpty(_CorProduto)))
                {
                    _CorProduto = String.Empty;
                }
                return _CorProduto;
            }
            set
            {
                // The comparison uses the raw field, not the getter. A field that is still null
                // and an incoming empty string therefore compare as different, so that first
                // assignment of "" runs validation and raises both events even though reads
                // already returned "". Assigning "A1" over "A1" is skipped.
                if ((_CorProduto != value))
                {
                    // Validation runs before any event or write. If ValidateProperty throws, the
                    // field keeps its old value and neither event fires. The literal "CorProduto"
                    // must match the property name, because it tells the validator and the
                    // listeners which member is meant.
                    ValidateProperty("CorProduto", value);
                    // Raised while the field still holds the old value, so a listener can read the
                    // value that is about to be replaced.
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    // Raised only after the assignment, so a handler that reads CorProduto sees
                    // the new value.
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// Nullable date column DATA_PARA_TRANSFERENCIA, display Order 2. Its DataFormatString "d"
        /// is the standard .NET short-date pattern, which shows the date in the current culture's
        /// short form and leaves out the time of day. The stored value still keeps any time part it
        /// was given.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.DATA_PARA_TRANSFERENCIA")]
            [XmlAttribute()]
    [Display(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                    return _DataParaTransferencia;
            }
            set
            {
                // Lifted != on DateTime? counts these as changes: null to a date, a date to null,
                // or one date to another. Null to null is not a change. DateTime equality compares
                // ticks and ignores Kind, so the same instant tagged Local instead of Unspecified
                // is treated as unchanged and raises nothing.
                if ((_DataParaTransferencia != value))
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// Integer column EN1, display Order 3, edited through a NumericTextBox. Because the type
        /// is int?, it holds either null or a value from -2147483648 to 2147483647. Its setter uses
        /// the same validate, changing, assign, changed sequence as the key columns.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN1]")]
        [DataMember(Name = "En1", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN1")]
            [XmlAttribute()]
    [Display(Name="En1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En1
        {
            get
            {
                    return _En1;
            }
            set
            {
                // Worked example: with _En1 null, setting 0 evaluates null != 0 as true, so
                // validation and both events run. Setting 0 again evaluates 0 != 0 as false, and
                // the setter returns without doing anything.
                if ((_En1 != value))
                {
                    ValidateProperty("En1", value);
                    RaiseDataMemberChanging("En1");
                    _En1 = value;
                    RaiseDataMemberChanged("En1");
                }
            }
        }
        /// <summary>
        /// Integer column EN10, display Order 4. Properties are ordered as text, which places EN10
        /// directly after EN1 and ahead of EN2.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN10]")]
        [DataMember(Name = "En10", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN10")]
            [XmlAttribute()]
    [Display(Name="En10", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En10
        {
            get
            {
                    return _En10;
            }
            set
            {
                // Setting 5 over 5 is skipped. Setting null over 5 counts as a change, because the
                // lifted != treats null as different from any number.
                if ((_En10 != value))
                {
                    ValidateProperty("En10", value);
                    RaiseDataMemberChanging("En10");
                    _En10 = value;
                    RaiseDataMemberChanged("En10");
                }
            }
        }
        /// <summary>
        /// Integer column EN11, display Order 5. EmitDefaultValue true means DataContractSerializer
        /// writes this member even when it is null.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN11]")]
        [DataMember(Name = "En11", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN11")]
            [XmlAttribute()]
    [Display(Name="En11", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En11
        {
            get
            {
                    return _En11;
            }
            set
            {
                if ((_En11 != value))
                {
                    ValidateProperty("En11", value);
                    RaiseDataMemberChanging("En11");
                    _En11 = value;
                    RaiseDataMemberChanged("En11");
                }
            }
        }
        /// <summary>
        /// Integer column EN12, display Order 6. Its map entry in CreateMetaDataMaps targets EN12,
        /// the same upper-case name used in its EdmKey and FilterDataKey.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN12]")]
        [DataMember(Name = "En12", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN12")]
            [XmlAttribute()]
    [Display(Name="En12", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En12
        {
            get
            {
                    return _En12;
            }
            set
            {
                if ((_En12 != value))
                {
                    ValidateProperty("En12", value);
                    RaiseDataMemberChanging("En12");
                    _En12 = value;
                    RaiseDataMemberChanged("En12");
                }
            }
        }
        /// <summary>
        /// Integer column EN13, display Order 7. AutoGenerateField true lets UI that honours
        /// Display include it when fields are generated automatically.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN13]")]
        [DataMember(Name = "En13", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN13")]
            [XmlAttribute()]
    [Display(Name="En13", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En13
        {
            get
            {
                    return _En13;
            }
            set
            {
                if ((_En13 != value))
                {
                    ValidateProperty("En13", value);
                    RaiseDataMemberChanging("En13");
                    _En13 = value;
                    RaiseDataMemberChanged("En13");
                }
            }
        }
        /// <summary>
        /// Integer column EN14, display Order 8. Editable(true) and IsEditable[true] both mark it
        /// editable at property level.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN14]")]
        [DataMember(Name = "En14", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN14")]
            [XmlAttribute()]
    [Display(Name="En14", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En14
        {
            get
            {
                    return _En14;
            }
            set
            {
                if ((_En14 != value))
                {
                    ValidateProperty("En14", value);
                    RaiseDataMemberChanging("En14");
                    _En14 = value;
                    RaiseDataMemberChanged("En14");
                }
            }
        }
        /// <summary>
        /// Integer column EN15, display Order 9. It has no required or length attribute, and its
        /// FunctionalPoint marks it IsNull[true].
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN15]")]
        [DataMember(Name = "En15", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN15")]
            [XmlAttribute()]
    [Display(Name="En15", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En15
        {
            get
            {
                    return _En15;
            }
            set
            {
                if ((_En15 != value))
                {
                    ValidateProperty("En15", value);
                    RaiseDataMemberChanging("En15");
                    _En15 = value;
                    RaiseDataMemberChanged("En15");
                }
            }
        }
        /// <summary>
        /// Integer column EN16, display Order 10. The string "En16", passed to ValidateProperty and
        /// to both Raise calls, is what identifies this property to the validator and to listeners.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN16]")]
        [DataMember(Name = "En16", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN16")]
            [XmlAttribute()]
    [Display(Name="En16", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En16
        {
            get
            {
                    return _En16;
            }
            set
            {
                if ((_En16 != value))
                {
                    ValidateProperty("En16", value);
                    RaiseDataMemberChanging("En16");
                    _En16 = value;
                    RaiseDataMemberChanged("En16");
                }
            }
        }
        /// <summary>
        /// Integer column EN17, display Order 11. It is nullable, so an unset count reads as null,
        /// not 0.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN17]")]
        [DataMember(Name = "En17", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN17")]
            [XmlAttribute()]
    [Display(Name="En17", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En17
        {
            get
            {
                    return _En17;
            }
            set
            {
                if ((_En17 != value))
                {
                    ValidateProperty("En17", value);
                    RaiseDataMemberChanging("En17");
                    _En17 = value;
                    RaiseDataMemberChanged("En17");
                }
            }
        }
        /// <summary>
        /// Integer column EN18, display Order 12. The XmlAttribute marker tells XmlSerializer to
        /// write it as an attribute instead of a child element.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN18]")]
        [DataMember(Name = "En18", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN18")]
            [XmlAttribute()]
    [Display(Name="En18", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En18
        {
            get
            {
                    return _En18;
            }
            set
            {
                if ((_En18 != value))
                {
                    ValidateProperty("En18", value);
                    RaiseDataMemberChanging("En18");
                    _En18 = value;
                    RaiseDataMemberChanged("En18");
                }
            }
        }
        /// <summary>
        /// Integer column EN19, display Order 13. It is the last of the EN1x names before EN2 in
        /// text order.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN19]")]
        [DataMember(Name = "En19", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN19")]
            [XmlAttribute()]
    [Display(Name="En19", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En19
        {
            get
            {
                    return _En19;
            }
            set
            {
                if ((_En19 != value))
                {
                    ValidateProperty("En19", value);
                    RaiseDataMemberChanging("En19");
                    _En19 = value;
                    RaiseDataMemberChanged("En19");
                }
            }
        }
        /// <summary>
        /// Integer column EN2, display Order 14. Text ordering puts it after all ten EN1x names, so
        /// its Order is EN1's 3 plus 11 names (EN10 to EN19, then EN2 itself): 3 + 11 = 14.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN2]")]
        [DataMember(Name = "En2", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN2")]
            [XmlAttribute()]
    [Display(Name="En2", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En2
        {
            get
            {
                    return _En2;
            }
            set
            {
                // Because the check is != on int?, setting -1 over null and setting null over -1
                // both raise events. Only equal non-null values, or null over null, are skipped.
                if ((_En2 != value))
                {
                    ValidateProperty("En2", value);
                    RaiseDataMemberChanging("En2");
                    _En2 = value;
                    RaiseDataMemberChanged("En2");
                }
            }
        }
        /// <summary>
        /// Integer column EN20, display Order 15. Its map pairs Source En20 with Target EN20 and
        /// marks it as neither a key nor a foreign key.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN20]")]
        [DataMember(Name = "En20", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN20")]
            [XmlAttribute()]
    [Display(Name="En20", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En20
        {
            get
            {
                    return _En20;
            }
            set
            {
                if ((_En20 != value))
                {
                    ValidateProperty("En20", value);
                    RaiseDataMemberChanging("En20");
                    _En20 = value;
                    RaiseDataMemberChanged("En20");
                }
            }
        }
        /// <summary>
        /// Integer column EN21, display Order 16. RaiseDataMemberChanging runs before the write and
        /// RaiseDataMemberChanged runs after it, always in that order.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN21]")]
        [DataMember(Name = "En21", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN21")]
            [XmlAttribute()]
    [Display(Name="En21", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En21
        {
            get
            {
                    return _En21;
            }
            set
            {
                if ((_En21 != value))
                {
                    ValidateProperty("En21", value);
                    RaiseDataMemberChanging("En21");
                    _En21 = value;
                    RaiseDataMemberChanged("En21");
                }
            }
        }
        /// <summary>
        /// Integer column EN22, display Order 17. FilterDataKey and EdmKey both name
        /// LOJA_TRANSITO_PRODUTO.EN22.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN22]")]
        [DataMember(Name = "En22", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN22")]
            [XmlAttribute()]
    [Display(Name="En22", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En22
        {
            get
            {
                    return _En22;
            }
            set
            {
                if ((_En22 != value))
                {
                    ValidateProperty("En22", value);
                    RaiseDataMemberChanging("En22");
                    _En22 = value;
                    RaiseDataMemberChanged("En22");
                }
            }
        }
        /// <summary>
        /// Integer column EN23, display Order 18. If ValidateProperty fails by throwing, the stored
        /// value is left untouched, because the assignment comes after that call.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN23]")]
        [DataMember(Name = "En23", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN23")]
            [XmlAttribute()]
    [Display(Name="En23", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En23
        {
            get
            {
                    return _En23;
            }
            set
            {
                if ((_En23 != value))
                {
                    ValidateProperty("En23", value);
                    RaiseDataMemberChanging("En23");
                    _En23 = value;
                    RaiseDataMemberChanged("En23");
                }
            }
        }
        /// <summary>
        /// Integer column EN24, display Order 19. Precision[12:0] gives no decimal places, which
        /// fits the int type.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN24]")]
        [DataMember(Name = "En24", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN24")]
            [XmlAttribute()]
    [Display(Name="En24", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En24
        {
            get
            {
                    return _En24;
            }
            set
            {
                if ((_En24 != value))
                {
                    ValidateProperty("En24", value);
                    RaiseDataMemberChanging("En24");
                    _En24 = value;
                    RaiseDataMemberChanged("En24");
                }
            }
        }
        /// <summary>
        /// Integer column EN25, display Order 20. The getter returns the field directly with no
        /// default, so a read before any assignment returns null.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN25]")]
        [DataMember(Name = "En25", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN25")]
            [XmlAttribute()]
    [Display(Name="En25", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En25
        {
            get
            {
                    return _En25;
            }
            set
            {
                if ((_En25 != value))
                {
                    ValidateProperty("En25", value);
                    RaiseDataMemberChanging("En25");
                    _En25 = value;
                    RaiseDataMemberChanged("En25");
                }
            }
        }
        /// <summary>
        /// Integer column EN26, display Order 21. OrderBySequence -1 and AggregationFunction None
        /// in its FunctionalPoint are the same for every En column.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN26]")]
        [DataMember(Name = "En26", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN26")]
            [XmlAttribute()]
    [Display(Name="En26", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En26
        {
            get
            {
                    return _En26;
            }
            set
            {
                if ((_En26 != value))
                {
                    ValidateProperty("En26", value);
                    RaiseDataMemberChanging("En26");
                    _En26 = value;
                    RaiseDataMemberChanged("En26");
                }
            }
        }
        /// <summary>
        /// Integer column EN27, display Order 22. Like every En column it has no [Key], so it is
        /// not part of the row's identity.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN27]")]
        [DataMember(Name = "En27", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN27")]
            [XmlAttribute()]
    [Display(Name="En27", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En27
        {
            get
            {
                    return _En27;
            }
            set
            {
                if ((_En27 != value))
                {
                    ValidateProperty("En27", value);
                    RaiseDataMemberChanging("En27");
                    _En27 = value;
                    RaiseDataMemberChanged("En27");
                }
            }
        }
        /// <summary>
        /// Integer column EN28, display Order 23. ObjectClass NumericTextBox is the same editor
        /// named for the QTDE_SAIDA column.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN28]")]
        [DataMember(Name = "En28", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN28")]
            [XmlAttribute()]
    [Display(Name="En28", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En28
        {
            get
            {
                    return _En28;
            }
            set
            {
                if ((_En28 != value))
                {
                    ValidateProperty("En28", value);
                    RaiseDataMemberChanging("En28");
                    _En28 = value;
                    RaiseDataMemberChanged("En28");
                }
            }
        }
        /// <summary>
        /// Integer column EN29, display Order 24. It is the last EN2x name before EN3 in text
        /// order.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN29]")]
        [DataMember(Name = "En29", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN29")]
            [XmlAttribute()]
    [Display(Name="En29", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En29
        {
            get
            {
                    return _En29;
            }
            set
            {
                if ((_En29 != value))
                {
                    ValidateProperty("En29", value);
                    RaiseDataMemberChanging("En29");
                    _En29 = value;
                    RaiseDataMemberChanged("En29");
                }
            }
        }
        /// <summary>
        /// Integer column EN3, display Order 25. It comes after EN29 for the same text-order reason
        /// that places EN2 after EN19.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN3]")]
        [DataMember(Name = "En3", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN3")]
            [XmlAttribute()]
    [Display(Name="En3", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En3
        {
            get
            {
                    return _En3;
            }
            set
            {
                // Setting 7 over 7 does nothing. With no event raised, listeners are not told that
                // the column was touched.
                if ((_En3 != value))
                {
                    ValidateProperty("En3", value);
                    RaiseDataMemberChanging("En3");
                    _En3 = value;
                    RaiseDataMemberChanged("En3");
                }
            }
        }
        /// <summary>
        /// Integer column EN30, display Order 26. Its setter compares the incoming int? with the
        /// stored one before doing anything else.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN30]")]
        [DataMember(Name = "En30", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN30")]
            [XmlAttribute()]
    [Display(Name="En30", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En30
        {
            get
            {
                    return _En30;
            }
            set
            {
                if ((_En30 != value))
                {
                    ValidateProperty("En30", value);
                    RaiseDataMemberChanging("En30");
                    _En30 = value;
                    RaiseDataMemberChanged("En30");
                }
            }
        }
        /// <summary>
        /// Integer column EN31, display Order 27. As a DataMember it is serialized under the name
        /// En31.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN31]")]
        [DataMember(Name = "En31", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN31")]
            [XmlAttribute()]
    [Display(Name="En31", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En31
        {
            get
            {
                    return _En31;
            }
            set
            {
                if ((_En31 != value))
                {
                    ValidateProperty("En31", value);
                    RaiseDataMemberChanging("En31");
                    _En31 = value;
                    RaiseDataMemberChanged("En31");
                }
            }
        }
        /// <summary>
        /// Integer column EN32, display Order 28. The name "En32" is the same in DataMember, in
        /// Display and in the raise calls.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN32]")]
        [DataMember(Name = "En32", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN32")]
            [XmlAttribute()]
    [Display(Name="En32", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En32
        {
            get
            {
                    return _En32;
            }
            set
            {
                if ((_En32 != value))
                {
                    ValidateProperty("En32", value);
                    RaiseDataMemberChanging("En32");
                    _En32 = value;
                    RaiseDataMemberChanged("En32");
                }
            }
        }
        /// <summary>
        /// Integer column EN33, display Order 29. Null is an allowed state, matching IsNull[true],
        /// and it reads back as null.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN33]")]
        [DataMember(Name = "En33", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN33")]
            [XmlAttribute()]
    [Display(Name="En33", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En33
        {
            get
            {
                    return _En33;
            }
            set
            {
                if ((_En33 != value))
                {
                    ValidateProperty("En33", value);
                    RaiseDataMemberChanging("En33");
                    _En33 = value;
                    RaiseDataMemberChanged("En33");
                }
            }
        }
        /// <summary>
        /// Integer column EN34, display Order 30. Its CreateMetaDataMaps entry carries IsKey false
        /// and IsFK false.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN34]")]
        [DataMember(Name = "En34", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN34")]
            [XmlAttribute()]
    [Display(Name="En34", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En34
        {
            get
            {
                    return _En34;
            }
            set
            {
                if ((_En34 != value))
                {
                    ValidateProperty("En34", value);
                    RaiseDataMemberChanging("En34");
                    _En34 = value;
                    RaiseDataMemberChanged("En34");
                }
            }
        }
        /// <summary>
        /// Integer column EN35, display Order 31. The setter raises nothing when the incoming value
        /// equals the stored one, including null over null.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN35]")]
        [DataMember(Name = "En35", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN35")]
            [XmlAttribute()]
    [Display(Name="En35", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En35
        {
            get
            {
                    return _En35;
            }
            set
            {
                if ((_En35 != value))
                {
                    ValidateProperty("En35", value);
                    RaiseDataMemberChanging("En35");
                    _En35 = value;
                    RaiseDataMemberChanged("En35");
                }
            }
        }
        /// <summary>
        /// Integer column EN36, display Order 32. Validation sees the incoming value before the
        /// field is replaced.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN36]")]
        [DataMember(Name = "En36", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN36")]
            [XmlAttribute()]
    [Display(Name="En36", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En36
        {
            get
            {
                    return _En36;
            }
            set
            {
                if ((_En36 != value))
                {
                    ValidateProperty("En36", value);
                    RaiseDataMemberChanging("En36");
                    _En36 = value;
                    RaiseDataMemberChanged("En36");
                }
            }
        }
        /// <summary>
        /// Integer column EN37, display Order 33. Its DataFormatString is empty, so it uses the
        /// editor's default number display.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN37]")]
        [DataMember(Name = "En37", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN37")]
            [XmlAttribute()]
    [Display(Name="En37", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En37
        {
            get
            {
                    return _En37;
            }
            set
            {
                if ((_En37 != value))
                {
                    ValidateProperty("En37", value);
                    RaiseDataMemberChanging("En37");
                    _En37 = value;
                    RaiseDataMemberChanged("En37");
                }
            }
        }
        /// <summary>
        /// Integer column EN38, display Order 34. Its FunctionalPoint is identical to the other En
        /// columns except for the column name in FilterDataKey.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN38]")]
        [DataMember(Name = "En38", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN38")]
            [XmlAttribute()]
    [Display(Name="En38", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En38
        {
            get
            {
                    return _En38;
            }
            set
            {
                if ((_En38 != value))
                {
                    ValidateProperty("En38", value);
                    RaiseDataMemberChanging("En38");
                    _En38 = value;
                    RaiseDataMemberChanged("En38");
                }
            }
        }
        /// <summary>
        /// Integer column EN39, display Order 35. It is the last EN3x name, which is why EN4
        /// follows it.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN39]")]
        [DataMember(Name = "En39", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN39")]
            [XmlAttribute()]
    [Display(Name="En39", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En39
        {
            get
            {
                    return _En39;
            }
            set
            {
                if ((_En39 != value))
                {
                    ValidateProperty("En39", value);
                    RaiseDataMemberChanging("En39");
                    _En39 = value;
                    RaiseDataMemberChanged("En39");
                }
            }
        }
        /// <summary>
        /// Integer column EN4, display Order 36. It is placed after EN39 because the names sort as
        /// text.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN4]")]
        [DataMember(Name = "En4", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN4")]
            [XmlAttribute()]
    [Display(Name="En4", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En4
        {
            get
            {
                    return _En4;
            }
            set
            {
                // Assigning null clears the count and raises both events when a number was stored.
                // Assigning null over null raises nothing.
                if ((_En4 != value))
                {
                    ValidateProperty("En4", value);
                    RaiseDataMemberChanging("En4");
                    _En4 = value;
                    RaiseDataMemberChanged("En4");
                }
            }
        }
        /// <summary>
        /// Integer column EN40, display Order 37. It uses the same NumericTextBox editor and
        /// Precision[12:0] as its neighbours.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN40]")]
        [DataMember(Name = "En40", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN40")]
            [XmlAttribute()]
    [Display(Name="En40", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En40
        {
            get
            {
                    return _En40;
            }
            set
            {
                if ((_En40 != value))
                {
                    ValidateProperty("En40", value);
                    RaiseDataMemberChanging("En40");
                    _En40 = value;
                    RaiseDataMemberChanged("En40");
                }
            }
        }
        /// <summary>
        /// Integer column EN41, display Order 38. It is serialized as the DataMember En41 and keyed
        /// in maps as EN41.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN41]")]
        [DataMember(Name = "En41", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN41")]
            [XmlAttribute()]
    [Display(Name="En41", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En41
        {
            get
            {
                    return _En41;
            }
            set
            {
                if ((_En41 != value))
                {
                    ValidateProperty("En41", value);
                    RaiseDataMemberChanging("En41");
                    _En41 = value;
                    RaiseDataMemberChanged("En41");
                }
            }
        }
        /// <summary>
        /// Integer column EN42, display Order 39. Listeners on the data-member events receive
        /// "En42" as the changed member name.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN42]")]
        [DataMember(Name = "En42", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN42")]
            [XmlAttribute()]
    [Display(Name="En42", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En42
        {
            get
            {
                    return _En42;
            }
            set
            {
                if ((_En42 != value))
                {
                    ValidateProperty("En42", value);
                    RaiseDataMemberChanging("En42");
                    _En42 = value;
                    RaiseDataMemberChanged("En42");
                }
            }
        }
        /// <summary>
        /// Integer column EN43, display Order 40. Like all En columns, it is not marked [Key] and
        /// has no length rule.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN43]")]
        [DataMember(Name = "En43", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN43")]
            [XmlAttribute()]
    [Display(Name="En43", Description="", Order=40, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En43
        {
            get
            {
                    return _En43;
            }
            set
            {
                if ((_En43 != value))
                {
                    ValidateProperty("En43", value);
                    RaiseDataMemberChanging("En43");
                    _En43 = value;
                    RaiseDataMemberChanged("En43");
                }
            }
        }
        /// <summary>
        /// Integer column EN44, display Order 41. A thrown validation error leaves both the field
        /// and the events untouched.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN44]")]
        [DataMember(Name = "En44", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN44")]
            [XmlAttribute()]
    [Display(Name="En44", Description="", Order=41, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En44
        {
            get
            {
                    return _En44;
            }
            set
            {
                if ((_En44 != value))
                {
                    ValidateProperty("En44", value);
                    RaiseDataMemberChanging("En44");
                    _En44 = value;
                    RaiseDataMemberChanged("En44");
                }
            }
        }
        /// <summary>
        /// Integer column EN45, display Order 42. Its getter is a plain read with no side effect,
        /// unlike the key getters.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN45]")]
        [DataMember(Name = "En45", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN45")]
            [XmlAttribute()]
    [Display(Name="En45", Description="", Order=42, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En45
        {
            get
            {
                    return _En45;
            }
            set
            {
                if ((_En45 != value))
                {
                    ValidateProperty("En45", value);
                    RaiseDataMemberChanging("En45");
                    _En45 = value;
                    RaiseDataMemberChanged("En45");
                }
            }
        }
        /// <summary>
        /// Integer column EN46, display Order 43. It is nullable, so HasValue distinguishes an
        /// unset count from a stored 0.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN46]")]
        [DataMember(Name = "En46", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN46")]
            [XmlAttribute()]
    [Display(Name="En46", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En46
        {
            get
            {
                    return _En46;
            }
            set
            {
                if ((_En46 != value))
                {
                    ValidateProperty("En46", value);
                    RaiseDataMemberChanging("En46");
                    _En46 = value;
                    RaiseDataMemberChanged("En46");
                }
            }
        }
        /// <summary>
        /// Integer column EN47, display Order 44. The Changing event still sees the previous value,
        /// because the field is written only afterwards.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN47]")]
        [DataMember(Name = "En47", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN47")]
            [XmlAttribute()]
    [Display(Name="En47", Description="", Order=44, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En47
        {
            get
            {
                    return _En47;
            }
            set
            {
                if ((_En47 != value))
                {
                    ValidateProperty("En47", value);
                    RaiseDataMemberChanging("En47");
                    _En47 = value;
                    RaiseDataMemberChanged("En47");
                }
            }
        }
        /// <summary>
        /// Integer column EN48, display Order 45, the highest-numbered En column.
        /// CreateMetaDataMaps adds its entry last among the En maps.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN48]")]
        [DataMember(Name = "En48", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN48")]
            [XmlAttribute()]
    [Display(Name="En48", Description="", Order=45, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En48
        {
            get
            {
                    return _En48;
            }
            set
            {
                if ((_En48 != value))
                {
                    ValidateProperty("En48", value);
                    RaiseDataMemberChanging("En48");
                    _En48 = value;
                    RaiseDataMemberChanged("En48");
                }
            }
        }
        /// <summary>
        /// Integer column EN5, display Order 46. It comes after EN48 because the whole EN4x group
        /// sorts before it as text.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN5]")]
        [DataMember(Name = "En5", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN5")]
            [XmlAttribute()]
    [Display(Name="En5", Description="", Order=46, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En5
        {
            get
            {
                    return _En5;
            }
            set
            {
                if ((_En5 != value))
                {
                    ValidateProperty("En5", value);
                    RaiseDataMemberChanging("En5");
                    _En5 = value;
                    RaiseDataMemberChanged("En5");
                }
            }
        }
        /// <summary>
        /// Integer column EN6, display Order 47. Its setter follows the same four-step sequence as
        /// every other column.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN6]")]
        [DataMember(Name = "En6", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN6")]
            [XmlAttribute()]
    [Display(Name="En6", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En6
        {
            get
            {
                    return _En6;
            }
            set
            {
                if ((_En6 != value))
                {
                    ValidateProperty("En6", value);
                    RaiseDataMemberChanging("En6");
                    _En6 = value;
                    RaiseDataMemberChanged("En6");
                }
            }
        }
        /// <summary>
        /// Integer column EN7, display Order 48. Equal values, including null over null, are
        /// skipped.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN7]")]
        [DataMember(Name = "En7", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN7")]
            [XmlAttribute()]
    [Display(Name="En7", Description="", Order=48, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En7
        {
            get
            {
                    return _En7;
            }
            set
            {
                if ((_En7 != value))
                {
                    ValidateProperty("En7", value);
                    RaiseDataMemberChanging("En7");
                    _En7 = value;
                    RaiseDataMemberChanged("En7");
                }
            }
        }
        /// <summary>
        /// Integer column EN8, display Order 49. It is edited through a NumericTextBox with
        /// Precision[12:0].
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN8]")]
        [DataMember(Name = "En8", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN8")]
            [XmlAttribute()]
    [Display(Name="En8", Description="", Order=49, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En8
        {
            get
            {
                    return _En8;
            }
            set
            {
                if ((_En8 != value))
                {
                    ValidateProperty("En8", value);
                    RaiseDataMemberChanging("En8");
                    _En8 = value;
                    RaiseDataMemberChanged("En8");
                }
            }
        }
        /// <summary>
        /// Integer column EN9, display Order 50, the last En column in text order and the one just
        /// before EntregaPedido.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN9]")]
        [DataMember(Name = "En9", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.EN9")]
            [XmlAttribute()]
    [Display(Name="En9", Description="", Order=50, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> En9
        {
            get
            {
                    return _En9;
            }
            set
            {
                if ((_En9 != value))
                {
                    ValidateProperty("En9", value);
                    RaiseDataMemberChanging("En9");
                    _En9 = value;
                    RaiseDataMemberChanged("En9");
                }
            }
        }
        /// <summary>
        /// Nullable date column ENTREGA_PEDIDO, display Order 51. It is shown with the "d"
        /// short-date pattern in a DateTimeTextBox and has the same Precision[10:0] as
        /// DataParaTransferencia.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.ENTREGA_PEDIDO]")]
        [DataMember(Name = "EntregaPedido", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.ENTREGA_PEDIDO")]
            [XmlAttribute()]
    [Display(Name="Entrega Pedido", Description="", Order=51, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<DateTime> EntregaPedido
        {
            get
            {
                    return _EntregaPedido;
            }
            set
            {
                // As with the other date, DateTime equality ignores Kind. Only a different tick
                // count, or a switch to or from null, raises events.
                if ((_EntregaPedido != value))
                {
                    ValidateProperty("EntregaPedido", value);
                    RaiseDataMemberChanging("EntregaPedido");
                    _EntregaPedido = value;
                    RaiseDataMemberChanged("EntregaPedido");
                }
            }
        }
        /// <summary>
        /// Key column FILIAL, required and at most 25 characters (BeltaroStringLength 25,
        /// Precision[25:0]). It is also one of the two members named on both sides of the
        /// LojaTransito association.
        /// </summary>
        [BeltaroStringLength(25)]
        [BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.FILIAL]")]
        [Display(Name="Filial", Description="", Order=52, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.FILIAL")]public string Filial
        {
            get
            {
                // Same normalisation as CorProduto: a null or empty field becomes String.Empty
                // during the read, and no events are raised.
                if ((ObjectExtension.IsNullOrEmpty(_Filial)))
                {
                    _Filial = String.Empty;
                }
                return _Filial;
            }
            set
            {
                // The raw field is compared, so a null field that was never read differs from an
                // incoming "", and that assignment runs validation and raises both events.
                if ((_Filial != value))
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }
        /// <summary>
        /// Optional text column PEDIDO_COMPRA of at most 8 characters. It is marked IsNull[true]
        /// and has no [Key], so unlike the keys it is neither required nor normalised and may read
        /// back as null.
        /// </summary>
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PEDIDO_COMPRA]")]
        [DataMember(Name = "PedidoCompra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.PEDIDO_COMPRA")]
            [Display(Name="Pedido Compra", Description="", Order=53, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(8)]
public string PedidoCompra
        {
            get
            {
                    return _PedidoCompra;
            }
            set
            {
                // Assigning null over "" counts as a change here, because string != treats null
                // and the empty string as different values.
                if ((_PedidoCompra != value))
                {
                    ValidateProperty("PedidoCompra", value);
                    RaiseDataMemberChanging("PedidoCompra");
                    _PedidoCompra = value;
                    RaiseDataMemberChanged("PedidoCompra");
                }
            }
        }
        /// <summary>
        /// Decimal column PRECO1 with Precision[14:2] and the N2 format. N2 shows two decimals with
        /// group separators, so 1234.5 appears as 1,234.50 in an en-US culture.
        /// </summary>
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO1]")]
        [DataMember(Name = "Preco1", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.PRECO1")]
            [XmlAttribute()]
    [Display(Name="Preco1", Description="", Order=54, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<decimal> Preco1
        {
            get
            {
                    return _Preco1;
            }
            set
            {
                // Decimal != compares numeric value, not scale. 10.5 and 10.50 are equal, so
                // assigning one over the other raises nothing.
                if ((_Preco1 != value))
                {
                    ValidateProperty("Preco1", value);
                    RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    RaiseDataMemberChanged("Preco1");
                }
            }
        }
        /// <summary>
        /// Decimal column PRECO2, display Order 55, with the same precision and N2 format as
        /// PRECO1.
        /// </summary>
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO2]")]
        [DataMember(Name = "Preco2", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.PRECO2")]
            [XmlAttribute()]
    [Display(Name="Preco2", Description="", Order=55, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<decimal> Preco2
        {
            get
            {
                    return _Preco2;
            }
            set
            {
                if ((_Preco2 != value))
                {
                    ValidateProperty("Preco2", value);
                    RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    RaiseDataMemberChanged("Preco2");
                }
            }
        }
        /// <summary>
        /// Decimal column PRECO3, display Order 56. Null and 0.00 are distinct values, so switching
        /// between them raises events.
        /// </summary>
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO3]")]
        [DataMember(Name = "Preco3", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.PRECO3")]
            [XmlAttribute()]
    [Display(Name="Preco3", Description="", Order=56, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<decimal> Preco3
        {
            get
            {
                    return _Preco3;
            }
            set
            {
                if ((_Preco3 != value))
                {
                    ValidateProperty("Preco3", value);
                    RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    RaiseDataMemberChanged("Preco3");
                }
            }
        }
        /// <summary>
        /// Decimal column PRECO4, display Order 57, the last of the four prices. Its map entry is
        /// added just before Produto's.
        /// </summary>
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO4]")]
        [DataMember(Name = "Preco4", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.PRECO4")]
            [XmlAttribute()]
    [Display(Name="Preco4", Description="", Order=57, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<decimal> Preco4
        {
            get
            {
                    return _Preco4;
            }
            set
            {
                if ((_Preco4 != value))
                {
                    ValidateProperty("Preco4", value);
                    RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    RaiseDataMemberChanged("Preco4");
                }
            }
        }
        /// <summary>
        /// Key column PRODUTO, required and at most 12 characters. Like COR_PRODUTO, its
        /// FunctionalPoint sets IsAutomaticSequency[true], while FILIAL and ROMANEIO_PRODUTO set it
        /// false.
        /// </summary>
        [BeltaroStringLength(12)]
        [BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRODUTO]")]
        [Display(Name="Produto", Description="", Order=58, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.PRODUTO")]public string Produto
        {
            get
            {
                // A key that was never assigned reads as "" rather than null, so code that
                // compares keys does not need to check for null.
                if ((ObjectExtension.IsNullOrEmpty(_Produto)))
                {
                    _Produto = String.Empty;
                }
                return _Produto;
            }
            set
            {
                if ((_Produto != value))
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }
        /// <summary>
        /// Integer column QTDE_SAIDA, display Order 59. The column name adds an underscore at the
        /// word break: QtdeSaida becomes QTDE_SAIDA.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.QTDE_SAIDA]")]
        [DataMember(Name = "QtdeSaida", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.QTDE_SAIDA")]
            [XmlAttribute()]
    [Display(Name="Qtde Saida", Description="", Order=59, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<int> QtdeSaida
        {
            get
            {
                    return _QtdeSaida;
            }
            set
            {
                if ((_QtdeSaida != value))
                {
                    ValidateProperty("QtdeSaida", value);
                    RaiseDataMemberChanging("QtdeSaida");
                    _QtdeSaida = value;
                    RaiseDataMemberChanged("QtdeSaida");
                }
            }
        }
        /// <summary>
        /// Key column ROMANEIO_PRODUTO, required and at most 8 characters. With Filial, it forms
        /// the pair named in the LojaTransito association and in the parent sub-query.
        /// </summary>
        [BeltaroStringLength(8)]
        [BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.ROMANEIO_PRODUTO]")]
        [Display(Name="Romaneio Produto", Description="", Order=60, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.ROMANEIO_PRODUTO")]public string RomaneioProduto
        {
            get
            {
                // Normalised like the other keys, so the parent match on RomaneioProduto and
                // Filial reads "" rather than null when the field is unset.
                if ((ObjectExtension.IsNullOrEmpty(_RomaneioProduto)))
                {
                    _RomaneioProduto = String.Empty;
                }
                return _RomaneioProduto;
            }
            set
            {
                if ((_RomaneioProduto != value))
                {
                    ValidateProperty("RomaneioProduto", value);
                    RaiseDataMemberChanging("RomaneioProduto");
                    _RomaneioProduto = value;
                    RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }
        /// <summary>
        /// Decimal column VALOR, display Order 61, the last column property. It has Precision[14:2]
        /// and N2 formatting, like the prices.
        /// </summary>
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.VALOR]")]
        [DataMember(Name = "Valor", EmitDefaultValue = true)]

        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LOJA_TRANSITO_PRODUTO.VALOR")]
            [XmlAttribute()]
    [Display(Name="Valor", Description="", Order=61, AutoGenerateField=true, GroupName="", ResourceType=null)]
public System.Nullable<decimal> Valor
        {
            get
            {
                    return _Valor;
            }
            set
            {
                if ((_Valor != value))
                {
                    ValidateProperty("Valor", value);
                    RaiseDataMemberChanging("Valor");
                    _Valor = value;
                    RaiseDataMemberChanged("Valor");
                }
            }
        }
        /// <summary>
        /// Navigation to the parent. AssociationAttribute with IsForeignKey true marks this entity
        /// as the side holding the foreign key, matching RomaneioProduto and Filial here to the
        /// same-named members on LojaTransito. IncludeAttribute asks the domain service layer to
        /// send the parent along with query results, and Display AutoGenerateField false keeps it
        /// out of generated fields.
        /// </summary>
        [DataMember(Name = "LojaTransito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaTransito_LojaTransitoProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public LojaTransito LojaTransito
        {
            get
            {
                    return _LojaTransito;
            }
            set
            {
                // Only RaisePropertyChanged is called, and ValidateProperty is not, so replacing
                // the parent is not reported through the data-member events that the column
                // setters use. The key strings on this row are not copied from the new parent.
                if ((_LojaTransito != value))
                {
                    _LojaTransito = value;
                    RaisePropertyChanged("LojaTransito");
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Builds this entity's column map on top of whatever the base returns. It finds or creates
        /// the entry for POS9503.LOJA_TRANSITO_PRODUTO, appends one property map per column (61 in
        /// all), then returns the same list it got from the base.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataEntities = base.CreateMetaDataMaps();
            // FirstOrDefault returns null when no entry has this qualified set name. When one does
            // exist, the maps below are appended to that entry instead of a new one.
            EdmEntityMetaData emd = metaDataEntities.Where((e) => e.QualifiedEntitySetName == "POS9503.LOJA_TRANSITO_PRODUTO").FirstOrDefault();
            if (emd == null)
            {
                // New entry with CheckExistence false, tied to the EDM type LOJA_TRANSITO_PRODUTO
                // and the same qualified set name used in the lookup above.
                emd = new EdmEntityMetaData()
                {
                      CheckExistence = false
                    , EdmEntityType = typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO)
                    , QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO"
                };
                // The entry is added to the list before its PropertiesMap is filled. Because emd
                // is a reference, the Adds that follow still show up through the list.
                metaDataEntities.Add(emd);
            }
            // Each map pairs a property name (Source) with its column (Target). The 48 En maps run
            // in numeric order from En1 to En48, unlike the text order of the declarations, and
            // none of them is a key or a foreign key.
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En1", Target = "EN1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En2", Target = "EN2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En3", Target = "EN3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En4", Target = "EN4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En5", Target = "EN5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En6", Target = "EN6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En7", Target = "EN7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En8", Target = "EN8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En9", Target = "EN9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // From En10 onward, the numeric order here differs from the declaration order, so a
            // property's map has to be found by name, not by position.
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En10", Target = "EN10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En11", Target = "EN11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En12", Target = "EN12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En13", Target = "EN13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En14", Target = "EN14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En15", Target = "EN15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En16", Target = "EN16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En17", Target = "EN17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En18", Target = "EN18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En19", Target = "EN19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En20", Target = "EN20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En21", Target = "EN21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En22", Target = "EN22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En23", Target = "EN23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En24", Target = "EN24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En25", Target = "EN25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En26", Target = "EN26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En27", Target = "EN27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En28", Target = "EN28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En29", Target = "EN29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En30", Target = "EN30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En31", Target = "EN31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En32", Target = "EN32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En33", Target = "EN33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En34", Target = "EN34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En35", Target = "EN35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En36", Target = "EN36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En37", Target = "EN37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En38", Target = "EN38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En39", Target = "EN39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En40", Target = "EN40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En41", Target = "EN41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En42", Target = "EN42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En43", Target = "EN43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En44", Target = "EN44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En45", Target = "EN45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En46", Target = "EN46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En47", Target = "EN47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En48", Target = "EN48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Valor is mapped right after En48 and before the key Filial. The order of these Adds
            // does not follow the display Order.
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Key maps set IsKey true and an empty TargetKeyName. Four entries do this: Filial,
            // Produto, CorProduto and RomaneioProduto, the same four properties marked [Key] and
            // listed as PrimaryKeys.
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Target names are the property names in upper case with an underscore at each word
            // break. For example, QtdeSaida becomes QTDE_SAIDA and CorProduto becomes COR_PRODUTO,
            // while Preco1 becomes PRECO1 with no underscore before the digit.
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeSaida", Target = "QTDE_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PedidoCompra", Target = "PEDIDO_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaPedido", Target = "ENTREGA_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // IsFK is false here, as on every one of the 61 entries. In this file, the parent link
            // on RomaneioProduto and Filial is stated only by the association attribute on
            // LojaTransito.
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Last map. Under the same naming rule, DataParaTransferencia becomes
            // DATA_PARA_TRANSFERENCIA.
            emd.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO_PRODUTO", RelationPropertyName = "LOJA_TRANSITO_PRODUTO" });
            // Returns the base list, which now holds the filled entry for this set.
            return metaDataEntities;
        }
            #region {Custon Methods}
        #endregion

        #region [ CRU Actions ]

        /// <summary>
        /// Hook with an empty body, so calling it after an add has no effect.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Also empty, so nothing runs before a delete through this method.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Excluded from both XML and DataContract serialization. The getter returns null on every
        /// call, so callers get no business context from this entity.
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion [ CRU Actions ]

        #endregion 

        #region VisualState

        /// <summary>
        /// Holds the VisualStateRule for CorProduto. XmlIgnore and IgnoreDataMember keep it out of
        /// both serializers, so it never travels with the row.
        /// </summary>
        private VisualStateRule _CorProdutoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CorProdutoStateRule
        {
            get
            {
                return _CorProdutoStateRule;
            }
            set
            {
                // Unless VisualStateRule overloads !=, this compares references. Assigning the
                // same instance again raises nothing, while an equal but distinct instance raises
                // RaisePropertyChanged.
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DataParaTransferencia. Its setter raises only RaisePropertyChanged, never the
        /// data-member events, so changing a rule does not count as a change to the row's data.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En1. It starts null, since nothing in this class assigns it.
        /// </summary>
        private VisualStateRule _En1StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En10. It is one of 61 rule properties, one per column property, declared in the
        /// same text order as the columns.
        /// </summary>
        private VisualStateRule _En10StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En11. RaisePropertyChanged receives the rule property's own name,
        /// En11StateRule, not the column's name.
        /// </summary>
        private VisualStateRule _En11StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En12. Setting it to null clears it and raises the notification if a rule was
        /// set.
        /// </summary>
        private VisualStateRule _En12StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En13. There is no validation step, so any instance, including null, is
        /// accepted.
        /// </summary>
        private VisualStateRule _En13StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En14. It is not serialized, so a deserialized row has this rule null until code
        /// sets it.
        /// </summary>
        private VisualStateRule _En14StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En15. Assigning the same instance twice raises the notification only once.
        /// </summary>
        private VisualStateRule _En15StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En16. Its notification goes through RaisePropertyChanged, which is the same
        /// path the LojaTransito setter uses.
        /// </summary>
        private VisualStateRule _En16StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En17. The getter returns the field directly, with no default created.
        /// </summary>
        private VisualStateRule _En17StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En18. Setting it does not touch the En18 value or its events.
        /// </summary>
        private VisualStateRule _En18StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En19, the last of the EN1x rules before En2 in text order.
        /// </summary>
        private VisualStateRule _En19StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En2. It follows En19StateRule, mirroring the column order.
        /// </summary>
        private VisualStateRule _En2StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
                    RaisePropertyChanged("En2StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En20. It is excluded from XML and DataContract output like every other rule.
        /// </summary>
        private VisualStateRule _En20StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En21. Replacing it with a different instance raises the En21StateRule
        /// notification.
        /// </summary>
        private VisualStateRule _En21StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En22. Null is a valid state and is what callers read until a rule is assigned.
        /// </summary>
        private VisualStateRule _En22StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En23. The setter checks for inequality before it writes and raises.
        /// </summary>
        private VisualStateRule _En23StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En24. It is independent of the column value and of CreateMetaDataMaps.
        /// </summary>
        private VisualStateRule _En24StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En25. No map entry exists for any rule property.
        /// </summary>
        private VisualStateRule _En25StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En26. Its change notification names En26StateRule.
        /// </summary>
        private VisualStateRule _En26StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En27. It does not participate in validation.
        /// </summary>
        private VisualStateRule _En27StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En28. It is kept out of serialization, so it lives only in the running
        /// instance.
        /// </summary>
        private VisualStateRule _En28StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En29, the last EN2x rule before En3.
        /// </summary>
        private VisualStateRule _En29StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En3. It follows En29StateRule, in text order.
        /// </summary>
        private VisualStateRule _En3StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En30. The same instance assigned again is ignored.
        /// </summary>
        private VisualStateRule _En30StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En31. Its setter never calls ValidateProperty.
        /// </summary>
        private VisualStateRule _En31StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En32. It is null until assigned.
        /// </summary>
        private VisualStateRule _En32StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En33. Its notification uses the rule property's name.
        /// </summary>
        private VisualStateRule _En33StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En34. Changing it leaves En34's data-member events silent.
        /// </summary>
        private VisualStateRule _En34StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En35. It is not written by XmlSerializer or DataContractSerializer.
        /// </summary>
        private VisualStateRule _En35StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En36. The getter has no side effects.
        /// </summary>
        private VisualStateRule _En36StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En37. Reassigning the same instance does nothing.
        /// </summary>
        private VisualStateRule _En37StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En38. It is separate from the value and from its map entry.
        /// </summary>
        private VisualStateRule _En38StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En39, the last EN3x rule before En4.
        /// </summary>
        private VisualStateRule _En39StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En4, placed after En39StateRule in text order.
        /// </summary>
        private VisualStateRule _En4StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En40. Its notification is RaisePropertyChanged("En40StateRule").
        /// </summary>
        private VisualStateRule _En40StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En41. Null clears it.
        /// </summary>
        private VisualStateRule _En41StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En42. It is not serialized.
        /// </summary>
        private VisualStateRule _En42StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En43. Its setter only writes and notifies.
        /// </summary>
        private VisualStateRule _En43StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En44. It is not validated.
        /// </summary>
        private VisualStateRule _En44StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En45. Assigning the same instance again is skipped.
        /// </summary>
        private VisualStateRule _En45StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En46. It is kept out of both serializers.
        /// </summary>
        private VisualStateRule _En46StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En47. Its getter returns the stored instance or null.
        /// </summary>
        private VisualStateRule _En47StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En48, the highest-numbered En rule.
        /// </summary>
        private VisualStateRule _En48StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En5. It follows En48StateRule in text order.
        /// </summary>
        private VisualStateRule _En5StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En6. It raises only the general property-changed notification.
        /// </summary>
        private VisualStateRule _En6StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En7. It starts null.
        /// </summary>
        private VisualStateRule _En7StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En8. The same instance assigned again is ignored.
        /// </summary>
        private VisualStateRule _En8StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for En9, the last En rule in text order.
        /// </summary>
        private VisualStateRule _En9StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for EntregaPedido. Changing it leaves the date and its data-member events
        /// untouched.
        /// </summary>
        private VisualStateRule _EntregaPedidoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for the Filial key. It is separate from the key normalisation done in the Filial
        /// getter.
        /// </summary>
        private VisualStateRule _FilialStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for PedidoCompra. It is not serialized and not validated.
        /// </summary>
        private VisualStateRule _PedidoCompraStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for Preco1. Its notification names Preco1StateRule.
        /// </summary>
        private VisualStateRule _Preco1StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for Preco2. Null clears it.
        /// </summary>
        private VisualStateRule _Preco2StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for Preco3. The same instance assigned twice notifies only once.
        /// </summary>
        private VisualStateRule _Preco3StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for Preco4, the last price rule.
        /// </summary>
        private VisualStateRule _Preco4StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for the Produto key. It does not affect the key value or its events.
        /// </summary>
        private VisualStateRule _ProdutoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for QtdeSaida. It starts null.
        /// </summary>
        private VisualStateRule _QtdeSaidaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for the RomaneioProduto key. It has no effect on the parent association.
        /// </summary>
        private VisualStateRule _RomaneioProdutoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// Rule for Valor, the last of the 61 rule properties. Like the others, it raises only
        /// RaisePropertyChanged and is excluded from serialization.
        /// </summary>
        private VisualStateRule _ValorStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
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
                    RaisePropertyChanged("ValorStateRule");
                }
            }
        }

        #endregion
    }
}
