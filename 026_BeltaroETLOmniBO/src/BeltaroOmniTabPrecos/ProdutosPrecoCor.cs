/*
 * Maps one row of the PRODUTOS_PRECO_COR stage view onto a change-notifying entity with seventeen
 * persistent properties, a reference to its ProdutosPrecos parent, and one VisualStateRule slot
 * per persistent property. OnSearchingReplacement reads the data: it filters the context's
 * PRODUTOS_PRECO_COR set with a predicate and parameters from the caller, then builds each
 * instance through the public setters. Every persistent setter runs the same steps in the same
 * order: it returns early on an equal value, then calls ValidateProperty, RaiseDataMemberChanging,
 * assigns the field, and calls RaiseDataMemberChanged. CreateMetaDataMaps gives the table that
 * pairs each property with its column and flags the four key parts. The three string key getters
 * turn a null or empty field into String.Empty.
 */
using Beltaro.Data;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Data;
using System.Data.Objects;
namespace Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos {
    /// <summary>
    /// One row of prices for a single colour of a product in a price table. Identity is the four
    /// columns CODIGO_TAB_PRECO, COR_PRODUTO, ID_BELTARO and PRODUTO. The publication view is not
    /// updatable. The SubQueryInfo correlates a row with its PRODUTOS_PRECOS parent on ID_BELTARO,
    /// CODIGO_TAB_PRECO and PRODUTO only, so one parent row matches every colour row beneath it.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = @"PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO,PRODUTOS_PRECO_COR.COR_PRODUTO,PRODUTOS_PRECO_COR.ID_BELTARO,PRODUTOS_PRECO_COR.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [DataContract(IsReference = false, Name = "ProdutosPrecoCor")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PRODUTOS_PRECO_COR as #Alias#  where #Alias#.ID_BELTARO == #ParentAlias#.ID_BELTARO && #Alias#.CODIGO_TAB_PRECO == #ParentAlias#.CODIGO_TAB_PRECO && #Alias#.PRODUTO == #ParentAlias#.PRODUTO];EdmEntityName[PRODUTOS_PRECO_COR];EdmParentEntityName[PRODUTOS_PRECOS];IsIQueryable[true]")]
    public class ProdutosPrecoCor : Entity {
        //======================================================
        // Fields
        //======================================================
        private string _CodigoTabPreco;
        /// <summary>
        /// Like _CodigoTabPreco and _Produto, this key field starts as null. Its getter replaces
        /// null with String.Empty on first read, but the setter stores whatever value it is given
        /// once ValidateProperty returns. So the field can hold null again after an assignment,
        /// until the next read.
        /// </summary>
        private string _CorProduto;
        /// <summary>
        /// For the nullable dates, null means no value in the column. The setters' lifted != treats
        /// null and any date as different, so clearing a date that was set raises both change
        /// events.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        private DateTime? _FimPromocao;
        /// <summary>
        /// This is a plain int, so a new instance holds 0 until it is assigned. The setter compares
        /// against that 0. A projected row whose key value is 0 therefore skips validation and
        /// notification for this property.
        /// </summary>
        private int _PrefixoErpOrigem;
        private DateTime? _InicioPromocao;
        /// <summary>
        /// For the decimal? fields, equality ignores scale. A field holding 10.0 compares equal to
        /// an incoming 10.00, so that assignment is skipped and the stored value keeps its original
        /// scale.
        /// </summary>
        private decimal? _MarkUpPrevisto;
        private decimal? _Preco1;
        private decimal? _Preco2;
        private decimal? _Preco3;
        private decimal? _Preco4;
        private decimal? _PrecoLiquido1;
        private decimal? _PrecoLiquido2;
        private decimal? _PrecoLiquido3;
        private decimal? _PrecoLiquido4;
        private string _Produto;
        private decimal? _PromocaoDesconto;
        /// <summary>
        /// Stays null until assigned. The projection in OnSearchingReplacement never sets it, so
        /// instances returned by that query carry no parent object.
        /// </summary>
        private ProdutosPrecos _ProdutosPrecos;
        /// <summary>
        /// There is one VisualStateRule field per persistent property, seventeen in all. Only the
        /// matching StateRule setters below write them, so each stays null until a caller assigns
        /// it.
        /// </summary>
        private VisualStateRule _CodigoTabPrecoStateRule;
        private VisualStateRule _CorProdutoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _FimPromocaoStateRule;
        private VisualStateRule _PrefixoErpOrigemStateRule;
        private VisualStateRule _InicioPromocaoStateRule;
        private VisualStateRule _MarkUpPrevistoStateRule;
        private VisualStateRule _Preco1StateRule;
        private VisualStateRule _Preco2StateRule;
        private VisualStateRule _Preco3StateRule;
        private VisualStateRule _Preco4StateRule;
        private VisualStateRule _PrecoLiquido1StateRule;
        private VisualStateRule _PrecoLiquido2StateRule;
        private VisualStateRule _PrecoLiquido3StateRule;
        private VisualStateRule _PrecoLiquido4StateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _PromocaoDescontoStateRule;

        //======================================================
        // Persistent Properties
        //======================================================
        [Display(Name = @"Codigo Tab Preco", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(2)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO")]
        public string CodigoTabPreco {
            get
            {
                // Normalises a missing value on read, so callers of the getter never receive null
                // for this key part.
                if (_CodigoTabPreco.IsNullOrEmpty())
                {
                    // This writes the field directly. No validation runs and no Changing or
                    // Changed notification is raised for this normalisation.
                    _CodigoTabPreco = String.Empty;
                }

                return _CodigoTabPreco;
            }
            set
            {
                // Uses the string != operator, which compares by ordinal value. Assigning "01"
                // when the field already holds "01" returns at once with no validation and no
                // events. If the field is still null, assigning "" does not count as equal, so the
                // full sequence runs.
                if (_CodigoTabPreco != value)
                {
                    // Validation runs before any notification and before the field changes.
                    // Whatever ValidateProperty does with a bad value therefore happens while the
                    // old value is still stored.
                    ValidateProperty("CodigoTabPreco", value);
                    // RaiseDataMemberChanging is called while the field still holds the old value.
                    // RaiseDataMemberChanged is called only after the new value is stored.
                    // Swapping these lines would let listeners see the wrong value at each stage.
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        #region Property
        /// <summary>
        /// This is the only property whose metadata sets IsAutomaticSequency[true]. It is still a
        /// required key part limited to 10 characters by BeltaroStringLength(10).
        /// </summary>
        [Display(Name = @"Cor Produto", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.COR_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.COR_PRODUTO")]
        public string CorProduto {
            get
            {
                // Same read normalisation as CodigoTabPreco: a null or empty colour code comes
                // back as String.Empty and is written back to the field without events.
                if (_CorProduto.IsNullOrEmpty())
                {
                    _CorProduto = String.Empty;
                }

                return _CorProduto;
            }
            set
            {
                // An ordinal string comparison guards the sequence. Only a different colour code
                // reaches ValidateProperty and the two notifications.
                if (_CorProduto != value)
                {
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// This is optional: it has no Key, IsRequired or BeltaroRequired attributes, and the
        /// metadata marks it IsNull[true] with date format d.
        /// </summary>
        [Display(Name = @"Data Para Transferencia", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.DATA_PARA_TRANSFERENCIA")]
        public DateTime? DataParaTransferencia {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Lifted comparison on DateTime?. Assigning null over null does nothing. Assigning
                // a date over null, or null over a date, runs validation and both events. Two
                // equal dates are skipped.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// This is an optional end date. Nothing in this class compares it with InicioPromocao, so
        /// their relative order is not enforced here.
        /// </summary>
        [Display(Name = @"Fim Promocao", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "FimPromocao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.FIM_PROMOCAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.FIM_PROMOCAO")]
        public DateTime? FimPromocao {
            get
            {
                return _FimPromocao;
            }
            set
            {
                // Follows the same nullable rule as DataParaTransferencia: only a real change in
                // value, including a change to or from null, reaches validation.
                if (_FimPromocao != value)
                {
                    ValidateProperty("FimPromocao", value);
                    RaiseDataMemberChanging("FimPromocao");
                    _FimPromocao = value;
                    RaiseDataMemberChanged("FimPromocao");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// The display name, DataMember name and column differ here. The grid label is Id Beltaro,
        /// the contract name is PrefixoErpOrigem, and the column is ID_BELTARO. It is a required
        /// key part and also part of the parent association.
        /// </summary>
        [Display(Name = @"Id Beltaro", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.ID_BELTARO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.ID_BELTARO")]
        public int PrefixoErpOrigem {
            get
            {
                return _PrefixoErpOrigem;
            }
            set
            {
                // This is an int comparison, so re-assigning the current number is skipped.
                // Because the type cannot be null, BeltaroRequired cannot see a missing value
                // here. 0 is a value like any other.
                if (_PrefixoErpOrigem != value)
                {
                    ValidateProperty("PrefixoErpOrigem", value);
                    RaiseDataMemberChanging("PrefixoErpOrigem");
                    _PrefixoErpOrigem = value;
                    RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// This is an optional start date with the same nullable handling as FimPromocao.
        /// </summary>
        [Display(Name = @"Inicio Promocao", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "InicioPromocao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.INICIO_PROMOCAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.INICIO_PROMOCAO")]
        public DateTime? InicioPromocao {
            get
            {
                return _InicioPromocao;
            }
            set
            {
                // Lifted DateTime? comparison again. For example, setting an InicioPromocao that
                // is already null to null raises nothing.
                if (_InicioPromocao != value)
                {
                    ValidateProperty("InicioPromocao", value);
                    RaiseDataMemberChanging("InicioPromocao");
                    _InicioPromocao = value;
                    RaiseDataMemberChanged("InicioPromocao");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// The metadata declares Precision[6:2], which gives four integer digits and two decimals,
        /// so the largest value it describes is 9999.99. The setter itself does not clamp or round
        /// to that range.
        /// </summary>
        [Display(Name = @"Mark Up Previsto", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "MarkUpPrevisto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[6:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.MARK_UP_PREVISTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.MARK_UP_PREVISTO")]
        public decimal? MarkUpPrevisto {
            get
            {
                return _MarkUpPrevisto;
            }
            set
            {
                // Decimal equality ignores trailing zeros. Setting 35.50 when 35.5 is stored
                // counts as no change.
                if (_MarkUpPrevisto != value)
                {
                    ValidateProperty("MarkUpPrevisto", value);
                    RaiseDataMemberChanging("MarkUpPrevisto");
                    _MarkUpPrevisto = value;
                    RaiseDataMemberChanged("MarkUpPrevisto");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// Gross prices use Precision[14:2], which allows up to 12 integer digits, with N2 format.
        /// Their display Order values are 12 to 15, so they come after the net prices at 8 to 11.
        /// </summary>
        [Display(Name = @"Preco1", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Preco1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.PRECO1")]
        public decimal? Preco1 {
            get
            {
                return _Preco1;
            }
            set
            {
                // Nullable decimal comparison. A null price replaced by 0 counts as a change,
                // because null and 0 are not equal.
                if (_Preco1 != value)
                {
                    ValidateProperty("Preco1", value);
                    RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    RaiseDataMemberChanged("Preco1");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// This follows the same Precision[14:2] metadata and setter sequence as Preco1. Only the
        /// column name and display Order 13 differ.
        /// </summary>
        [Display(Name = @"Preco2", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Preco2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO2]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.PRECO2")]
        public decimal? Preco2 {
            get
            {
                return _Preco2;
            }
            set
            {
                // Same early return as Preco1: an equal or scale-only-different decimal raises no
                // events.
                if (_Preco2 != value)
                {
                    ValidateProperty("Preco2", value);
                    RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    RaiseDataMemberChanged("Preco2");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// Third gross price, display Order 14. It is independent of the other prices; no setter
        /// here updates another price.
        /// </summary>
        [Display(Name = @"Preco3", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Preco3", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO3]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.PRECO3")]
        public decimal? Preco3 {
            get
            {
                return _Preco3;
            }
            set
            {
                // Same equality guard as the other prices.
                if (_Preco3 != value)
                {
                    ValidateProperty("Preco3", value);
                    RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    RaiseDataMemberChanged("Preco3");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// Fourth gross price, display Order 15, the last of the price columns.
        /// </summary>
        [Display(Name = @"Preco4", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Preco4", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO4]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.PRECO4")]
        public decimal? Preco4 {
            get
            {
                return _Preco4;
            }
            set
            {
                // Same equality guard as the other prices.
                if (_Preco4 != value)
                {
                    ValidateProperty("Preco4", value);
                    RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    RaiseDataMemberChanged("Preco4");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// Net prices are stored as read from the row. Nothing in this class derives PrecoLiquidoN
        /// from PrecoN or checks one against the other.
        /// </summary>
        [Display(Name = @"Preco Liquido1", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "PrecoLiquido1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.PRECO_LIQUIDO1")]
        public decimal? PrecoLiquido1 {
            get
            {
                return _PrecoLiquido1;
            }
            set
            {
                // Setting a net price raises events only for this property. The matching gross
                // price is left alone.
                if (_PrecoLiquido1 != value)
                {
                    ValidateProperty("PrecoLiquido1", value);
                    RaiseDataMemberChanging("PrecoLiquido1");
                    _PrecoLiquido1 = value;
                    RaiseDataMemberChanged("PrecoLiquido1");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// Second net price, display Order 9, with the same 14:2 metadata.
        /// </summary>
        [Display(Name = @"Preco Liquido2", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "PrecoLiquido2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO2]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.PRECO_LIQUIDO2")]
        public decimal? PrecoLiquido2 {
            get
            {
                return _PrecoLiquido2;
            }
            set
            {
                // Same equality guard as the other prices.
                if (_PrecoLiquido2 != value)
                {
                    ValidateProperty("PrecoLiquido2", value);
                    RaiseDataMemberChanging("PrecoLiquido2");
                    _PrecoLiquido2 = value;
                    RaiseDataMemberChanged("PrecoLiquido2");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// Third net price, display Order 10.
        /// </summary>
        [Display(Name = @"Preco Liquido3", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "PrecoLiquido3", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO3]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.PRECO_LIQUIDO3")]
        public decimal? PrecoLiquido3 {
            get
            {
                return _PrecoLiquido3;
            }
            set
            {
                // Same equality guard as the other prices.
                if (_PrecoLiquido3 != value)
                {
                    ValidateProperty("PrecoLiquido3", value);
                    RaiseDataMemberChanging("PrecoLiquido3");
                    _PrecoLiquido3 = value;
                    RaiseDataMemberChanged("PrecoLiquido3");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// Fourth net price, display Order 11.
        /// </summary>
        [Display(Name = @"Preco Liquido4", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "PrecoLiquido4", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO4]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.PRECO_LIQUIDO4")]
        public decimal? PrecoLiquido4 {
            get
            {
                return _PrecoLiquido4;
            }
            set
            {
                // Same equality guard as the other prices.
                if (_PrecoLiquido4 != value)
                {
                    ValidateProperty("PrecoLiquido4", value);
                    RaiseDataMemberChanging("PrecoLiquido4");
                    _PrecoLiquido4 = value;
                    RaiseDataMemberChanged("PrecoLiquido4");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// This is the fourth key part, shown last among the keys at display Order 16.
        /// </summary>
        [Display(Name = @"Produto", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(12)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.PRODUTO")]
        public string Produto {
            // At most 12 characters and required. Together with the table code and ID_BELTARO it
            // identifies the parent row in ProdutosPrecos.
            get
            {
                // A null or empty product code is read back as String.Empty and stored that way
                // without notification.
                if (_Produto.IsNullOrEmpty())
                {
                    _Produto = String.Empty;
                }

                return _Produto;
            }
            set
            {
                // Ordinal comparison; only a different product code runs validation and the two
                // notifications.
                if (_Produto != value)
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// The metadata declares Precision[13:10], which gives three integer digits and ten
        /// decimals, with N10 format. For example, a discount of 0.15 displays as 0.1500000000.
        /// </summary>
        [Display(Name = @"Promocao Desconto", Description = @"", Order = 17, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "PromocaoDesconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PROMOCAO_DESCONTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"PRODUTOS_PRECO_COR.PROMOCAO_DESCONTO")]
        public decimal? PromocaoDesconto {
            get
            {
                return _PromocaoDesconto;
            }
            set
            {
                // Same guard as the other decimals. 0.15 and 0.1500 compare equal, so replacing
                // one with the other is skipped.
                if (_PromocaoDesconto != value)
                {
                    ValidateProperty("PromocaoDesconto", value);
                    RaiseDataMemberChanging("PromocaoDesconto");
                    _PromocaoDesconto = value;
                    RaiseDataMemberChanged("PromocaoDesconto");
                }
            }
        }
        #endregion

        //======================================================
        // Source Properties
        //======================================================
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "ProdutosPrecos", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        //<summary>
        //FK_ProdutosPrecos_ProdutosPrecoCor
        //</summary>
        [Association("FK_ProdutosPrecos_ProdutosPrecoCor", "PrefixoErpOrigem,CodigoTabPreco,Produto", "PrefixoErpOrigem,CodigoTabPreco,Produto", IsForeignKey = true)]
        public ProdutosPrecos ProdutosPrecos {
            // Returns whatever was last assigned, which is null for rows built by
            // OnSearchingReplacement.
            get
            {
                return _ProdutosPrecos;
            }
            set
            {
                // Compares object identity, not keys. Two distinct ProdutosPrecos instances with
                // the same three key values still count as a change. This setter does not call
                // ValidateProperty or the DataMember events, and it does not alter
                // PrefixoErpOrigem, CodigoTabPreco or Produto.
                if (!ReferenceEquals(_ProdutosPrecos, value))
                {
                    _ProdutosPrecos = value;
                    RaisePropertyChanged("ProdutosPrecos");
                }
            }
        }

        #region Methods        
        /// <summary>
        /// Builds the property-to-column map for this entity on top of whatever the base class
        /// returns. It adds one entry for each of the seventeen persistent properties to the
        /// PRODUTOS_PRECO_COR metadata entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            EdmEntityMetaData edmMetaData;
            // The list from the base class is extended in place and returned, so any entries it
            // already holds are kept.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // Looks up the entry by the exact string Omni_Stage_ERP.PRODUTOS_PRECO_COR. A
            // different spelling would miss it and lead to a second entry being created below.
            edmMetaData = maps.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTOS_PRECO_COR").FirstOrDefault();
            // When the base list has no entry for this set, a new one is created with
            // CheckExistence set and PRODUTOS_PRECO_COR as its type, then appended. The property
            // maps below always have a target this way.
            if (edmMetaData == null) {
                edmMetaData = new EdmEntityMetaData { CheckExistence = true, EdmEntityType = typeof(PRODUTOS_PRECO_COR), QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR" };
                maps.Add(edmMetaData);
            }
            // The Add calls are unconditional. The method does not check whether PropertiesMap
            // already has an entry with the same Source, so an entry found above keeps its old
            // maps and gains these.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            // PrefixoErpOrigem is stored in ID_BELTARO. The property name and the column name
            // differ, so this entry is the only link between them on write. It is a key part.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            // IsKey is true for exactly four maps: PrefixoErpOrigem, Produto, CorProduto and
            // CodigoTabPreco. These match the four properties carrying KeyAttribute. No map here
            // sets IsFK.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            // Non-key maps leave TargetKeyName unset, while the four key maps set it to an empty
            // string.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FimPromocao", Target = "FIM_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido1", Target = "PRECO_LIQUIDO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido2", Target = "PRECO_LIQUIDO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido3", Target = "PRECO_LIQUIDO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido4", Target = "PRECO_LIQUIDO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "InicioPromocao", Target = "INICIO_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            // The table-code key is mapped last. The order of these Add calls does not follow the
            // property declaration order.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MarkUpPrevisto", Target = "MARK_UP_PREVISTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PromocaoDesconto", Target = "PROMOCAO_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            // Returns the same list instance it received from the base call, now holding the added
            // maps.
            return maps;
        }

        /// <summary>
        /// Returns a query of new ProdutosPrecoCor instances for the rows of PRODUTOS_PRECO_COR
        /// that match dynQuery. The parameters list is converted with List.ToArray, so passing null
        /// for it throws NullReferenceException. The entitySearchList argument is not read in this
        /// body.
        /// </summary>
        public static IQueryable<ProdutosPrecoCor> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList) {
  // The object initializer sets every persistent property through its public setter. So on
  // materialisation, each column value that differs from the field default goes through
  // ValidateProperty and both change events. For example, a null FIM_PROMOCAO leaves FimPromocao
  // untouched, while a non-null PRECO1 runs the full setter. ID_BELTARO is cast to int to fit
  // PrefixoErpOrigem.
  var entity0 = context.PRODUTOS_PRECO_COR.Where(dynQuery, parameters.ToArray()).Select(e0 => new ProdutosPrecoCor
  {
  CodigoTabPreco = e0.CODIGO_TAB_PRECO,
  CorProduto = e0.COR_PRODUTO,
  DataParaTransferencia = e0.DATA_PARA_TRANSFERENCIA,
  FimPromocao = e0.FIM_PROMOCAO,
  PrefixoErpOrigem = (int)e0.ID_BELTARO,
  InicioPromocao = e0.INICIO_PROMOCAO,
  MarkUpPrevisto = e0.MARK_UP_PREVISTO,
  Preco1 = e0.PRECO1,
  Preco2 = e0.PRECO2,
  Preco3 = e0.PRECO3,
  Preco4 = e0.PRECO4,
  PrecoLiquido1 = e0.PRECO_LIQUIDO1,
  PrecoLiquido2 = e0.PRECO_LIQUIDO2,
  PrecoLiquido3 = e0.PRECO_LIQUIDO3,
  PrecoLiquido4 = e0.PRECO_LIQUIDO4,
  Produto = e0.PRODUTO,
  PromocaoDesconto = e0.PROMOCAO_DESCONTO});
            // Nothing runs against the store here. The query executes only when the caller
            // enumerates it, and the caller can still compose more operators on it first.
            return entity0;
        }
        #endregion

        #region Methods        
        /// <summary>
        /// The body is empty, so calling it has no effect on the instance.
        /// </summary>
        public void OnAfterAdd() {
        }

        /// <summary>
        /// The body is empty; a delete sequence that calls it gets no checks or side effects from
        /// this class.
        /// </summary>
        public void OnBeforeDelete() {
        }
        #endregion

        #region Property
        /// <summary>
        /// This is excluded from both DataContract and XML serialisation, so it never travels with
        /// the entity.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl {
            get
            {
                // Always returns null. Code that reads BusinessControl from this type must handle
                // a null result.
                return null;
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// Each StateRule property is excluded from serialisation and raises RaisePropertyChanged
        /// only. It skips ValidateProperty and the DataMember events, so changing it never marks a
        /// persistent column as edited.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoTabPrecoStateRule {
            get
            {
                return _CodigoTabPrecoStateRule;
            }
            set
            {
                // Assigning the rule already held raises nothing. Any other value, including null
                // over a rule, raises one RaisePropertyChanged for CodigoTabPrecoStateRule.
                if (_CodigoTabPrecoStateRule != value)
                {
                    _CodigoTabPrecoStateRule = value;
                    RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// This is the state slot for the colour key part. Like the other slots, it lives only in
        /// memory on the instance that holds it.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CorProdutoStateRule {
            get
            {
                return _CorProdutoStateRule;
            }
            set
            {
                // Same guard as CodigoTabPrecoStateRule: only a different rule raises the
                // notification.
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// The state slot for DataParaTransferencia. Its value has no effect on that date's getter
        /// or setter.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // Only a different rule raises RaisePropertyChanged for this slot.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// The state slot for FimPromocao. It is not serialised, so a round-tripped entity arrives
        /// with it null.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FimPromocaoStateRule {
            get
            {
                return _FimPromocaoStateRule;
            }
            set
            {
                // Only a different rule raises RaisePropertyChanged for this slot.
                if (_FimPromocaoStateRule != value)
                {
                    _FimPromocaoStateRule = value;
                    RaisePropertyChanged("FimPromocaoStateRule");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// The state slot for the ID_BELTARO key part. Its name follows the property name, not the
        /// column.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PrefixoErpOrigemStateRule {
            get
            {
                return _PrefixoErpOrigemStateRule;
            }
            set
            {
                // Only a different rule raises RaisePropertyChanged for this slot.
                if (_PrefixoErpOrigemStateRule != value)
                {
                    _PrefixoErpOrigemStateRule = value;
                    RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// The state slot for InicioPromocao.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule InicioPromocaoStateRule {
            get
            {
                return _InicioPromocaoStateRule;
            }
            set
            {
                // Only a different rule raises RaisePropertyChanged for this slot.
                if (_InicioPromocaoStateRule != value)
                {
                    _InicioPromocaoStateRule = value;
                    RaisePropertyChanged("InicioPromocaoStateRule");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// The state slot for MarkUpPrevisto. It is separate from the value, so setting it does not
        /// re-run ValidateProperty on the markup.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule MarkUpPrevistoStateRule {
            get
            {
                return _MarkUpPrevistoStateRule;
            }
            set
            {
                // Only a different rule raises RaisePropertyChanged for this slot.
                if (_MarkUpPrevistoStateRule != value)
                {
                    _MarkUpPrevistoStateRule = value;
                    RaisePropertyChanged("MarkUpPrevistoStateRule");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// One slot per gross price, Preco1 through Preco4. Each notifies only under its own name.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco1StateRule {
            get
            {
                return _Preco1StateRule;
            }
            set
            {
                // Only a different rule raises RaisePropertyChanged for Preco1StateRule.
                if (_Preco1StateRule != value)
                {
                    _Preco1StateRule = value;
                    RaisePropertyChanged("Preco1StateRule");
                }
            }
        }
        #endregion

        #region Property
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco2StateRule {
            get
            {
                return _Preco2StateRule;
            }
            set
            {
                // Only a different rule raises RaisePropertyChanged for Preco2StateRule.
                if (_Preco2StateRule != value)
                {
                    _Preco2StateRule = value;
                    RaisePropertyChanged("Preco2StateRule");
                }
            }
        }
        #endregion

        #region Property
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco3StateRule {
            get
            {
                return _Preco3StateRule;
            }
            set
            {
                // Only a different rule raises RaisePropertyChanged for Preco3StateRule.
                if (_Preco3StateRule != value)
                {
                    _Preco3StateRule = value;
                    RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
        #endregion

        #region Property
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco4StateRule {
            get
            {
                return _Preco4StateRule;
            }
            set
            {
                // Only a different rule raises RaisePropertyChanged for Preco4StateRule.
                if (_Preco4StateRule != value)
                {
                    _Preco4StateRule = value;
                    RaisePropertyChanged("Preco4StateRule");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// One slot per net price, PrecoLiquido1 through PrecoLiquido4. None of them is linked to
        /// the slot of the matching gross price.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PrecoLiquido1StateRule {
            get
            {
                return _PrecoLiquido1StateRule;
            }
            set
            {
                // Only a different rule raises RaisePropertyChanged for PrecoLiquido1StateRule.
                if (_PrecoLiquido1StateRule != value)
                {
                    _PrecoLiquido1StateRule = value;
                    RaisePropertyChanged("PrecoLiquido1StateRule");
                }
            }
        }
        #endregion

        #region Property
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PrecoLiquido2StateRule {
            get
            {
                return _PrecoLiquido2StateRule;
            }
            set
            {
                // Only a different rule raises RaisePropertyChanged for PrecoLiquido2StateRule.
                if (_PrecoLiquido2StateRule != value)
                {
                    _PrecoLiquido2StateRule = value;
                    RaisePropertyChanged("PrecoLiquido2StateRule");
                }
            }
        }
        #endregion

        #region Property
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PrecoLiquido3StateRule {
            get
            {
                return _PrecoLiquido3StateRule;
            }
            set
            {
                // Only a different rule raises RaisePropertyChanged for PrecoLiquido3StateRule.
                if (_PrecoLiquido3StateRule != value)
                {
                    _PrecoLiquido3StateRule = value;
                    RaisePropertyChanged("PrecoLiquido3StateRule");
                }
            }
        }
        #endregion

        #region Property
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PrecoLiquido4StateRule {
            get
            {
                return _PrecoLiquido4StateRule;
            }
            set
            {
                // Only a different rule raises RaisePropertyChanged for PrecoLiquido4StateRule.
                if (_PrecoLiquido4StateRule != value)
                {
                    _PrecoLiquido4StateRule = value;
                    RaisePropertyChanged("PrecoLiquido4StateRule");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// The state slot for the product key part. Setting it leaves the Produto value and its
        /// String.Empty normalisation untouched.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ProdutoStateRule {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                // Only a different rule raises RaisePropertyChanged for this slot.
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// The last of the seventeen slots, for PromocaoDesconto.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PromocaoDescontoStateRule {
            get
            {
                return _PromocaoDescontoStateRule;
            }
            set
            {
                // Only a different rule raises RaisePropertyChanged for this slot.
                if (_PromocaoDescontoStateRule != value)
                {
                    _PromocaoDescontoStateRule = value;
                    RaisePropertyChanged("PromocaoDescontoStateRule");
                }
            }
        }
        #endregion
    }
}
