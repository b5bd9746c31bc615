/*
 * Defines an Entity for rows of PRODUTOS_PRECO_FILIAL_LOG, keyed by CodigoTabPreco, CorProduto,
 * DataAtivacao, Filial and Produto, with nullable prices, net prices, promotion dates, a discount
 * and a Processado flag. Every scalar property setter follows the same steps when the value
 * differs: ValidateProperty, RaiseDataMemberChanging, write the field, then
 * RaiseDataMemberChanged. The ProdutosPrecoFilial navigation property links a row to its parent
 * through four of the five key columns. CreateMetaDataMaps describes how each scalar property maps
 * onto its EDM column. The StateRule properties hold per-field presentation rules and are left out
 * of serialization.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.EntityClient;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial    
{
    using global::System;
    using global::System.Collections.Generic;


/// <summary>
/// The five PrimaryKeys columns match the five [Key()] properties and the five IsKey maps in
/// CreateMetaDataMaps, and IsUpdatable is false for the view. SubQueryInfo joins to the parent
/// PRODUTOS_PRECO_FILIAL on COR_PRODUTO, FILIAL, CODIGO_TAB_PRECO and PRODUTO only. One parent row
/// can therefore match many rows here that differ only by DATA_ATIVACAO. The injected GetIdentity
/// snippet turns null in the four string key fields into empty strings. The date key needs no such
/// step because a DateTime cannot be null.
/// </summary>
[Serializable]
    [DataContract(IsReference=false, Name="ProdutosPrecoFilialLog")]
    [BeltaroPublicationView(PrimaryKeys="PRODUTOS_PRECO_FILIAL_LOG.CODIGO_TAB_PRECO,PRODUTOS_PRECO_FILIAL_LOG.COR_PRODUTO,PRODUTOS_PRECO_FILIAL_LOG.DATA_ATIVACAO,PRODUTOS_PRECO_FILIAL_LOG.FILIAL,PRODUTOS_PRECO_FILIAL_LOG.PRODUTO", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PRODUTOS_PRECO_FILIAL_LOG as #Alias#  where #Alias#.COR_PRODUTO == #ParentAlias#.COR_PRODUTO && #Alias#.FILIAL == #ParentAlias#.FILIAL && #Alias#.CODIGO_TAB_PRECO == #ParentAlias#.CODIGO_TAB_PRECO && #Alias#.PRODUTO == #ParentAlias#.PRODUTO];EdmEntityName[PRODUTOS_PRECO_FILIAL_LOG];EdmParentEntityName[PRODUTOS_PRECO_FILIAL];IsIQueryable[true]")]
    public class ProdutosPrecoFilialLog : Entity
    {
        #region Campos Privados Locais
         
         // Campos referentes as proprieades da Entidade.
         private string _CodigoTabPreco;
         /// <summary>
         /// _CorProduto starts as null, like _CodigoTabPreco, _Filial and _Produto, until the
         /// setter or the getter's normalization gives it a value.
         /// </summary>
         private string _CorProduto;
         /// <summary>
         /// Non-nullable key date; it holds default(DateTime), which is DateTime.MinValue, until a
         /// value is assigned.
         /// </summary>
         private System.DateTime _DataAtivacao;
         /// <summary>
         /// Required, non-key date; it also starts at default(DateTime).
         /// </summary>
         private System.DateTime _DataDigitacao;
         /// <summary>
         /// The Nullable&lt;DateTime&gt; fields start as null, matching IsNull[true] in their
         /// FunctionalPoint metadata.
         /// </summary>
         private Nullable<System.DateTime> _DataParaTransferencia;
         private string _Filial;
         private Nullable<System.DateTime> _FimPromocao;
         private Nullable<System.DateTime> _InicioPromocao;
         /// <summary>
         /// _Preco1 to _Preco4 and _PrecoLiquido1 to _PrecoLiquido4 are declared Precision[14:2].
         /// Null means no value and is kept distinct from zero.
         /// </summary>
         private Nullable<decimal> _Preco1;
         private Nullable<decimal> _Preco2;
         private Nullable<decimal> _Preco3;
         private Nullable<decimal> _Preco4;
         private Nullable<decimal> _PrecoLiquido1;
         private Nullable<decimal> _PrecoLiquido2;
         private Nullable<decimal> _PrecoLiquido3;
         private Nullable<decimal> _PrecoLiquido4;
         /// <summary>
         /// The Processado getter does not normalize this field, so unlike the four string keys it
         /// can be read back as null.
         /// </summary>
         private string _Processado;
         private string _Produto;
         /// <summary>
         /// Declared Precision[8:5], allowing more decimal places than the prices.
         /// </summary>
         private Nullable<decimal> _PromocaoDesconto;
         /// <summary>
         /// Parent row reference, set only through the ProdutosPrecoFilial property; that setter
         /// skips validation and the data-member events.
         /// </summary>
         private ProdutosPrecoFilial _ProdutosPrecoFilial;
         // Estado de Apresentação da entidade.
         private VisualStateRule _CodigoTabPrecoStateRule;
         /// <summary>
         /// There is one VisualStateRule per scalar property, each null until set. None is
         /// serialized, because their properties carry IgnoreDataMember and XmlIgnore.
         /// </summary>
         private VisualStateRule _CorProdutoStateRule;
         private VisualStateRule _DataAtivacaoStateRule;
         private VisualStateRule _DataDigitacaoStateRule;
         private VisualStateRule _DataParaTransferenciaStateRule;
         private VisualStateRule _FilialStateRule;
         private VisualStateRule _FimPromocaoStateRule;
         private VisualStateRule _InicioPromocaoStateRule;
         private VisualStateRule _Preco1StateRule;
         private VisualStateRule _Preco2StateRule;
         private VisualStateRule _Preco3StateRule;
         private VisualStateRule _Preco4StateRule;
         private VisualStateRule _PrecoLiquido1StateRule;
         private VisualStateRule _PrecoLiquido2StateRule;
         private VisualStateRule _PrecoLiquido3StateRule;
         private VisualStateRule _PrecoLiquido4StateRule;
         private VisualStateRule _ProcessadoStateRule;
         private VisualStateRule _ProdutoStateRule;
         private VisualStateRule _PromocaoDescontoStateRule;
        #endregion

        #region Propriedades
        
        #region Campos referentes as Propriedades da Entidade
		    		    
        /// <summary>
        /// Key string of at most 2 characters, per BeltaroStringLength(2) and Precision[2:0], and
        /// required by DataMember and BeltaroRequired. RoundtripOriginal marks the original value
        /// to be sent back to the server with changes.
        /// </summary>
        [Editable(true)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.CODIGO_TAB_PRECO]")]
        [DataMember(IsRequired = true, Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Display(Name = "Codigo Tab Preco", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [BeltaroStringLength(2)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.CODIGO_TAB_PRECO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public  string CodigoTabPreco
        {
            get
            {
                // When the IsNullOrEmpty check holds, the field is overwritten with string.Empty
                // before it is returned, and no change event is raised. A new instance whose field
                // is still null therefore reads back as an empty string.
                if (_CodigoTabPreco.IsNullOrEmpty()) { _CodigoTabPreco =  string.Empty; }
                return _CodigoTabPreco;
            }
            set
            {
                // String != compares contents, so assigning the same text is a no-op with no
                // validation and no events. Assigning null while the field holds an empty string
                // counts as a change and stores null, which the getter then reads back as empty
                // again.
                if (_CodigoTabPreco != value)
                {
                    // Validation sees the incoming value before any notification or write, so the
                    // stored field still holds the old value while ValidateProperty runs.
                    ValidateProperty("CodigoTabPreco", value);
                    // Changing is raised before the write and Changed after it. Handlers of the
                    // first still see the old value; handlers of the second see the new one.
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }
        
        /// <summary>
        /// Key string of at most 10 characters. It is one of the four columns the Association and
        /// SubQueryInfo use to reach the parent ProdutosPrecoFilial row.
        /// </summary>
        [Editable(true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.COR_PRODUTO]")]
        [DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Cor Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.COR_PRODUTO")]
        public  string CorProduto
        {
            get
            {
                // Same null-to-empty normalization on read as CodigoTabPreco, again without
                // raising events.
                if (_CorProduto.IsNullOrEmpty()) { _CorProduto =  string.Empty; }
                return _CorProduto;
            }
            set
            {
                // With a stored empty string, assigning an empty string is ignored, while
                // assigning null passes this check and stores null.
                if (_CorProduto != value)
                {
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        
        /// <summary>
        /// The only key column that is not shared with the parent, so it is what tells rows for the
        /// same parent apart. Its FunctionalPoint is the only one in this class with
        /// IsAutomaticSequency[true]. DataFormatString[d] shows it as a date only.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.DATA_ATIVACAO]")]
        [DataMember(IsRequired = true, Name = "DataAtivacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Ativacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.DATA_ATIVACAO")]
        public  System.DateTime DataAtivacao
        {
            get
            {
                // No normalization is needed, since a DateTime field is never null. It reads
                // DateTime.MinValue until set.
                return _DataAtivacao;
            }
            set
            {
                // DateTime != compares ticks only. A value that differs only in Kind, such as
                // Local versus Utc with equal ticks, is treated as unchanged and is not stored.
                if (_DataAtivacao != value)
                {
                    ValidateProperty("DataAtivacao", value);
                    RaiseDataMemberChanging("DataAtivacao");
                    _DataAtivacao = value;
                    RaiseDataMemberChanged("DataAtivacao");
                }
            }
        }
        
        /// <summary>
        /// Required by DataMember and BeltaroRequired but not marked [Key()], so CreateMetaDataMaps
        /// maps it with IsKey false.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.DATA_DIGITACAO]")]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Data Digitacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "DataDigitacao", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.DATA_DIGITACAO")]
        public  System.DateTime DataDigitacao
        {
            get
            {
                return _DataDigitacao;
            }
            set
            {
                if (_DataDigitacao != value)
                {
                    // Same validate-then-notify order as the other scalar setters. The change only
                    // reaches the field after ValidateProperty and RaiseDataMemberChanging have
                    // run.
                    ValidateProperty("DataDigitacao", value);
                    RaiseDataMemberChanging("DataDigitacao");
                    _DataDigitacao = value;
                    RaiseDataMemberChanged("DataDigitacao");
                }
            }
        }
        
        /// <summary>
        /// Optional date: DataMember has no IsRequired and there is no BeltaroRequired, consistent
        /// with IsNull[true].
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.DATA_PARA_TRANSFERENCIA]")]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.DATA_PARA_TRANSFERENCIA")]
        public  Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {                
                // Lifted != on Nullable<DateTime>: null against null is equal and does nothing.
                // Null against a date, or two different dates, counts as a change.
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
        /// Key string of up to 25 characters, the widest key in this entity. It is also one of the
        /// four columns shared with the parent.
        /// </summary>
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.FILIAL]")]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [BeltaroStringLength(25)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.FILIAL")]
        public  string Filial
        {
            get
            {
                // Normalizes null to an empty string on read, like the other three string keys.
                if (_Filial.IsNullOrEmpty()) { _Filial =  string.Empty; }
                return _Filial;
            }
            set
            {
                // String comparison is ordinal and case-sensitive, so changing only the letter
                // case of the value counts as a change and raises the events.
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }
        
        /// <summary>
        /// Optional end date shown with format d. Nothing in this class compares it with
        /// InicioPromocao, so the two are set independently.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.FIM_PROMOCAO]")]
        [DataMember(Name = "FimPromocao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.FIM_PROMOCAO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fim Promocao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public  Nullable<System.DateTime> FimPromocao
        {
            get
            {
                return _FimPromocao;
            }
            set
            {                
                // Assigning null to clear the date raises the events only if a date was stored
                // before.
                if (_FimPromocao != value)
                {
                    ValidateProperty("FimPromocao", value);
                    RaiseDataMemberChanging("FimPromocao");
                    _FimPromocao = value;
                    RaiseDataMemberChanged("FimPromocao");
                }
            }
        }
        
        /// <summary>
        /// Optional start date. Display Order 8 places it after FimPromocao, which has Order 7.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.INICIO_PROMOCAO]")]
        [DataMember(Name = "InicioPromocao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inicio Promocao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.INICIO_PROMOCAO")]
        public  Nullable<System.DateTime> InicioPromocao
        {
            get
            {
                return _InicioPromocao;
            }
            set
            {                
                // Same lifted Nullable<DateTime> comparison as FimPromocao; a Kind-only difference
                // with equal ticks is ignored.
                if (_InicioPromocao != value)
                {
                    ValidateProperty("InicioPromocao", value);
                    RaiseDataMemberChanging("InicioPromocao");
                    _InicioPromocao = value;
                    RaiseDataMemberChanged("InicioPromocao");
                }
            }
        }
        
        /// <summary>
        /// Optional decimal with Precision[14:2] and N2 formatting. Display Order 13 lists the four
        /// Preco fields after the four PrecoLiquido fields (orders 9 to 12), even though Preco is
        /// declared first.
        /// </summary>
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO1]")]
        [DataMember(Name = "Preco1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Preco1", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO1")]
        public  Nullable<decimal> Preco1
        {
            get
            {
                return _Preco1;
            }
            set
            {
                // Decimal equality ignores scale. With 10.0 stored, assigning 10.00 compares
                // equal, so nothing is raised and the stored value keeps its single decimal place.
                if (_Preco1 != value)
                {
                    ValidateProperty("Preco1", value);
                    RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    RaiseDataMemberChanged("Preco1");
                }
            }
        }
        
        /// <summary>
        /// Same shape as Preco1: optional, nullable, not part of the key, and mapped to PRECO2.
        /// </summary>
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO2]")]
        [DataMember(Name = "Preco2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Preco2", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO2")]
        public  Nullable<decimal> Preco2
        {
            get
            {
                return _Preco2;
            }
            set
            {
                // The lifted != treats null and 0m as different. Clearing a stored price, or
                // setting zero where there was none, passes this check and raises the events.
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
        /// Optional price mapped to PRECO3, with Display Order 15.
        /// </summary>
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO3]")]
        [DataMember(Name = "Preco3", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Preco3", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO3")]
        public  Nullable<decimal> Preco3
        {
            get
            {
                return _Preco3;
            }
            set
            {
                // Like the other prices, the value is stored as given. This setter does no
                // rounding to two decimal places.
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
        /// Optional price mapped to PRECO4. It is the last of the four Preco fields, with Display
        /// Order 16.
        /// </summary>
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO4]")]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Preco4", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Preco4", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO4")]
        public  Nullable<decimal> Preco4
        {
            get
            {
                return _Preco4;
            }
            set
            {
                // Unchanged values, including those equal up to scale such as 5m and 5.00m, skip
                // validation and notification.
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
        /// Optional net price with Display Order 9, the first of the price fields on screen. It
        /// maps to PRECO_LIQUIDO1.
        /// </summary>
        [Editable(true)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO1]")]
        [Display(Name = "Preco Liquido1", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO1")]
        [DataMember(Name = "PrecoLiquido1", EmitDefaultValue = true)]
        public  Nullable<decimal> PrecoLiquido1
        {
            get
            {
                return _PrecoLiquido1;
            }
            set
            {
                // Same lifted decimal comparison as the Preco properties: null versus a number is
                // a change, but equal numbers with different scale are not.
                if (_PrecoLiquido1 != value)
                {
                    ValidateProperty("PrecoLiquido1", value);
                    RaiseDataMemberChanging("PrecoLiquido1");
                    _PrecoLiquido1 = value;
                    RaiseDataMemberChanged("PrecoLiquido1");
                }
            }
        }
        
        /// <summary>
        /// Optional net price mapped to PRECO_LIQUIDO2, with Display Order 10.
        /// </summary>
        [DataMember(Name = "PrecoLiquido2", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO2]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO2")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Preco Liquido2", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public  Nullable<decimal> PrecoLiquido2
        {
            get
            {
                return _PrecoLiquido2;
            }
            set
            {
                // Only a differing value reaches ValidateProperty and the two data-member events.
                if (_PrecoLiquido2 != value)
                {
                    ValidateProperty("PrecoLiquido2", value);
                    RaiseDataMemberChanging("PrecoLiquido2");
                    _PrecoLiquido2 = value;
                    RaiseDataMemberChanged("PrecoLiquido2");
                }
            }
        }
        
        /// <summary>
        /// Optional net price mapped to PRECO_LIQUIDO3, with Display Order 11.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO3]")]
        [DataMember(Name = "PrecoLiquido3", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Preco Liquido3", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO3")]
        public  Nullable<decimal> PrecoLiquido3
        {
            get
            {
                return _PrecoLiquido3;
            }
            set
            {
                // Comparison and notification work as in PrecoLiquido1.
                if (_PrecoLiquido3 != value)
                {
                    ValidateProperty("PrecoLiquido3", value);
                    RaiseDataMemberChanging("PrecoLiquido3");
                    _PrecoLiquido3 = value;
                    RaiseDataMemberChanged("PrecoLiquido3");
                }
            }
        }
        
        /// <summary>
        /// Optional net price mapped to PRECO_LIQUIDO4, with Display Order 12, just before Preco1.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "PrecoLiquido4", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO4]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO4")]
        [Editable(true)]
        [Display(Name = "Preco Liquido4", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public  Nullable<decimal> PrecoLiquido4
        {
            get
            {
                return _PrecoLiquido4;
            }
            set
            {
                // Follows the same change test as the other net prices.
                if (_PrecoLiquido4 != value)
                {
                    ValidateProperty("PrecoLiquido4", value);
                    RaiseDataMemberChanging("PrecoLiquido4");
                    _PrecoLiquido4 = value;
                    RaiseDataMemberChanged("PrecoLiquido4");
                }
            }
        }
        
        /// <summary>
        /// Required one-character flag, per BeltaroStringLength(1) and Precision[1:0], and not part
        /// of the key.
        /// </summary>
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PROCESSADO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PROCESSADO")]
        [Editable(true)]
        [Display(Name = "Processado", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "Processado", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(1)]
        public  string Processado
        {
            get
            {
                // Returned as stored, with no null-to-empty step, so a new instance reads null
                // here while the four string keys read an empty string.
                return _Processado;
            }
            set
            {
                // Null and an empty string count as different here. Because the getter does not
                // normalize, readers can tell the two apart afterwards.
                if (_Processado != value)
                {
                    ValidateProperty("Processado", value);
                    RaiseDataMemberChanging("Processado");
                    _Processado = value;
                    RaiseDataMemberChanged("Processado");
                }
            }
        }
        
        /// <summary>
        /// Key string of up to 12 characters. It is the fourth column shared with the parent in
        /// both the Association and SubQueryInfo.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRODUTO]")]
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRODUTO")]
        [Key()]
        [Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(12)]
        public  string Produto
        {
            get
            {
                // Normalizes null to an empty string, like CodigoTabPreco, CorProduto and Filial.
                if (_Produto.IsNullOrEmpty()) { _Produto =  string.Empty; }
                return _Produto;
            }
            set
            {
                // A changed Produto goes through validation and the data-member events like any
                // other scalar. This setter does not update ProdutosPrecoFilial to match the new
                // key.
                if (_Produto != value)
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }
        
        /// <summary>
        /// Optional decimal with Precision[8:5] and N5 formatting, giving five decimal places
        /// against the prices' two. Display Order 19 makes it the last field shown.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PROMOCAO_DESCONTO")]
        [FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PROMOCAO_DESCONTO]")]
        [DataMember(Name = "PromocaoDesconto", EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Display(Name = "Promocao Desconto", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public  Nullable<decimal> PromocaoDesconto
        {
            get
            {
                return _PromocaoDesconto;
            }
            set
            {
                // Lifted decimal comparison, so 0.5m and 0.50000m compare equal and are not
                // re-stored.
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

        #region Propriedades de Navegação
        
        // Propriedade de navegação para a entidade: ProdutosPrecoFilial.
        [DataMember(Name = "ProdutosPrecoFilial", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [Association("FK_ProdutosPrecoFilial_ProdutosPrecoFilialLog", "CorProduto,Filial,CodigoTabPreco,Produto", "CorProduto,Filial,CodigoTabPreco,Produto", IsForeignKey = true)]
        [XmlAttribute()]
        [Include()]
        [SoapIgnore()]
        public  ProdutosPrecoFilial ProdutosPrecoFilial
        {	
            // Returns whatever reference was last assigned. Nothing in this class loads the parent
            // when the field is null.
            get
            {
                return this._ProdutosPrecoFilial;
            }
            set
            {					  
                // This is a reference comparison. Assigning a different instance that holds the
                // same key values still counts as a change and raises the notification.
                if (!object.ReferenceEquals(_ProdutosPrecoFilial, value))
                {
                    _ProdutosPrecoFilial = value;
                    // Raises plain RaisePropertyChanged, not the DataMemberChanging/Changed pair,
                    // and no ValidateProperty runs for the association.
                    this.RaisePropertyChanged("ProdutosPrecoFilial");
                }
            }
        }		
        #endregion
        
        #region Mapping
        /// <summary>
        /// Extends the base map list with this entity's EDM mapping. It finds the entry for
        /// POS9531.PRODUTOS_PRECO_FILIAL_LOG, creating and appending one if the base list has none.
        /// It then appends one property map per scalar property and returns the same list instance
        /// the base method produced.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            var baseMap = base.CreateMetaDataMaps();
            // Where plus FirstOrDefault takes the first matching entry only. If none matches, the
            // result is null and the block below creates the entry.
            var metaData = baseMap.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_PRECO_FILIAL_LOG").FirstOrDefault();
            if (metaData == null)
            {
                // The created entry has CheckExistence false and points EdmEntityType at the EDM
                // class PRODUTOS_PRECO_FILIAL_LOG.
                metaData = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false
                    , EdmEntityType = typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_FILIAL_LOG)
                    , QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG"
                };
                // Appending to baseMap matters: the property maps added below land on this entry,
                // and it reaches the caller only because it is in the returned list.
                baseMap.Add(metaData);
            }
            // Nineteen maps follow, one per scalar property, with Source the property name and
            // Target the column. Exactly five have IsKey true and an empty TargetKeyName (Filial,
            // Produto, CorProduto, DataAtivacao, CodigoTabPreco), matching PrimaryKeys. All
            // nineteen have IsFK false. They are appended to whatever the found entry already
            // holds, with no check for existing entries.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            // Non-key maps leave TargetKeyName unset rather than assigning an empty string.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            // Produto is mapped as a key, matching its [Key()] attribute and its place in
            // PrimaryKeys.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Processado", Target = "PROCESSADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            // CorProduto is mapped as a key, like the other string key columns.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "FimPromocao", Target = "FIM_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            // DataAtivacao is mapped as a key even though it is not one of the columns linking to
            // the parent.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataAtivacao", Target = "DATA_ATIVACAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            // DataDigitacao is required on the property side but is mapped with IsKey false.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataDigitacao", Target = "DATA_DIGITACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "PrecoLiquido1", Target = "PRECO_LIQUIDO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "PrecoLiquido2", Target = "PRECO_LIQUIDO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "PrecoLiquido3", Target = "PRECO_LIQUIDO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "PrecoLiquido4", Target = "PRECO_LIQUIDO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "InicioPromocao", Target = "INICIO_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            // CodigoTabPreco is the last key map added; the order of these additions follows
            // neither declaration nor display order.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "PromocaoDesconto", Target = "PROMOCAO_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            // The navigation property ProdutosPrecoFilial gets no map; only the nineteen scalar
            // properties are listed.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG" });
            // Returns the base list itself, which now contains this entity's entry and its
            // property maps.
            return baseMap;
        }

        #endregion
			
		#region Funcionalidades

        /// <summary>
        /// Empty body, so calling it has no effect.
        /// </summary>
        public void OnAfterAdd()
        {}

        /// <summary>
        /// Empty body as well; calling it changes nothing on the entity.
        /// </summary>
        public void OnBeforeDelete()
        {}
        #endregion

		#region BusinessControl
        /// <summary>
        /// Excluded from XML and data-contract serialization. It has no backing field.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, so callers get no business context control from this
                // entity.
                return null;
            }
        }
        #endregion

		#region Regras de Estado (Client-Side)
        /// <summary>
        /// Presentation rule for CodigoTabPreco. It is excluded from both serializers, so it never
        /// travels with the entity's data.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {
                return _CodigoTabPrecoStateRule;
            }
            set
            {
                // Compared with VisualStateRule's != operator. Only a differing value is stored
                // and announced through RaisePropertyChanged; no validation or data-member event
                // is involved.
                if (_CodigoTabPrecoStateRule != value)
                {
                    _CodigoTabPrecoStateRule = value;
                    RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }
        /// <summary>
        /// Presentation rule for CorProduto, not serialized.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CorProdutoStateRule
        {
            get
            {
                return _CorProdutoStateRule;
            }
            set
            {
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// Presentation rule for DataAtivacao, not serialized.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataAtivacaoStateRule
        {
            get
            {
                return _DataAtivacaoStateRule;
            }
            set
            {
                // Setting the same rule again raises nothing; setting null clears it and raises
                // the notification if a rule was set.
                if (_DataAtivacaoStateRule != value)
                {
                    _DataAtivacaoStateRule = value;
                    RaisePropertyChanged("DataAtivacaoStateRule");
                }
            }
        }
        /// <summary>
        /// Presentation rule for DataDigitacao, not serialized.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataDigitacaoStateRule
        {
            get
            {
                return _DataDigitacaoStateRule;
            }
            set
            {
                if (_DataDigitacaoStateRule != value)
                {
                    _DataDigitacaoStateRule = value;
                    RaisePropertyChanged("DataDigitacaoStateRule");
                }
            }
        }
        /// <summary>
        /// Presentation rule for DataParaTransferencia, not serialized.
        /// </summary>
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
        /// Presentation rule for Filial, not serialized.
        /// </summary>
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
        /// Presentation rule for FimPromocao, not serialized.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FimPromocaoStateRule
        {
            get
            {
                return _FimPromocaoStateRule;
            }
            set
            {
                if (_FimPromocaoStateRule != value)
                {
                    _FimPromocaoStateRule = value;
                    RaisePropertyChanged("FimPromocaoStateRule");
                }
            }
        }
        /// <summary>
        /// Presentation rule for InicioPromocao, not serialized.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InicioPromocaoStateRule
        {
            get
            {
                return _InicioPromocaoStateRule;
            }
            set
            {
                if (_InicioPromocaoStateRule != value)
                {
                    _InicioPromocaoStateRule = value;
                    RaisePropertyChanged("InicioPromocaoStateRule");
                }
            }
        }
        /// <summary>
        /// Presentation rule for Preco1, not serialized.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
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
        /// Presentation rule for Preco2, not serialized.
        /// </summary>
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
        /// Presentation rule for Preco3, not serialized.
        /// </summary>
        [IgnoreDataMember()]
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
                    RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
        /// <summary>
        /// Presentation rule for Preco4, not serialized.
        /// </summary>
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
        /// Presentation rule for PrecoLiquido1, not serialized.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PrecoLiquido1StateRule
        {
            get
            {
                return _PrecoLiquido1StateRule;
            }
            set
            {
                if (_PrecoLiquido1StateRule != value)
                {
                    _PrecoLiquido1StateRule = value;
                    RaisePropertyChanged("PrecoLiquido1StateRule");
                }
            }
        }
        /// <summary>
        /// Presentation rule for PrecoLiquido2, not serialized.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoLiquido2StateRule
        {
            get
            {
                return _PrecoLiquido2StateRule;
            }
            set
            {
                if (_PrecoLiquido2StateRule != value)
                {
                    _PrecoLiquido2StateRule = value;
                    RaisePropertyChanged("PrecoLiquido2StateRule");
                }
            }
        }
        /// <summary>
        /// Presentation rule for PrecoLiquido3, not serialized.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PrecoLiquido3StateRule
        {
            get
            {
                return _PrecoLiquido3StateRule;
            }
            set
            {
                if (_PrecoLiquido3StateRule != value)
                {
                    _PrecoLiquido3StateRule = value;
                    RaisePropertyChanged("PrecoLiquido3StateRule");
                }
            }
        }
        /// <summary>
        /// Presentation rule for PrecoLiquido4, not serialized.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PrecoLiquido4StateRule
        {
            get
            {
                return _PrecoLiquido4StateRule;
            }
            set
            {
                if (_PrecoLiquido4StateRule != value)
                {
                    _PrecoLiquido4StateRule = value;
                    RaisePropertyChanged("PrecoLiquido4StateRule");
                }
            }
        }
        /// <summary>
        /// Presentation rule for Processado, not serialized.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ProcessadoStateRule
        {
            get
            {
                return _ProcessadoStateRule;
            }
            set
            {
                if (_ProcessadoStateRule != value)
                {
                    _ProcessadoStateRule = value;
                    RaisePropertyChanged("ProcessadoStateRule");
                }
            }
        }
        /// <summary>
        /// Presentation rule for Produto, not serialized.
        /// </summary>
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
        /// Presentation rule for PromocaoDesconto, the last of the nineteen rules, one per scalar
        /// property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PromocaoDescontoStateRule
        {
            get
            {
                return _PromocaoDescontoStateRule;
            }
            set
            {
                // Same change test and RaisePropertyChanged notification as every other StateRule
                // setter in this class.
                if (_PromocaoDescontoStateRule != value)
                {
                    _PromocaoDescontoStateRule = value;
                    RaisePropertyChanged("PromocaoDescontoStateRule");
                }
            }
        }
        #endregion
        #endregion
    }
}
