/*
 * Models one LJ_ENT_FISCAL_ITEM row as an Entity that is a child of LjEntFiscal, joined through
 * the shared NomeClifor, NfEntrada and SerieNfEntrada values. Each of the fourteen data properties
 * keeps a backing field. On a real change, its setter runs ValidateProperty, then
 * RaiseDataMemberChanging, then the write, then RaiseDataMemberChanged. CreateMetaDataMaps ties
 * every data property to its column in the POS9502 model and marks the six key columns. OnAfterAdd
 * gives a new row a random SubItemTamanho, and one VisualStateRule property per data property is
 * kept outside XML and data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    /// <summary>
    /// The six PrimaryKeys listed here match the six properties marked [Key] and the six maps with
    /// IsKey = true in CreateMetaDataMaps, so a key change has to be made in all three places.
    /// IsUpdatable is false even though every data property carries Editable(true). The GetIdentity
    /// snippet replaces null with String.Empty for the five string keys; SubItemTamanho is an int
    /// and cannot be null, so it is not listed. SubQueryInfo matches an item to its parent on the
    /// same three columns the LjEntFiscal association uses.
    /// </summary>
    [Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "LJ_ENT_FISCAL_ITEM.COR_PRODUTO,LJ_ENT_FISCAL_ITEM.ITEM_IMPRESSAO,LJ_ENT_FISCAL_ITEM.NF_ENTRADA,LJ_ENT_FISCAL_ITEM.NOME_CLIFOR,LJ_ENT_FISCAL_ITEM.SERIE_NF_ENTRADA,LJ_ENT_FISCAL_ITEM.SUB_ITEM_TAMANHO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [DataContract(IsReference = false, Name = "LjEntFiscalItem")]
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_itemImpressao == null) _itemImpressao =  String.Empty;
            if (_nfEntrada == null) _nfEntrada =  String.Empty;
            if (_nomeClifor == null) _nomeClifor =  String.Empty;
            if (_serieNfEntrada == null) _serieNfEntrada =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LJ_ENT_FISCAL_ITEM as #Alias#  where #Alias#.NOME_CLIFOR == #ParentAlias#.NOME_CLIFOR && #Alias#.NF_ENTRADA == #ParentAlias#.NF_ENTRADA && #Alias#.SERIE_NF_ENTRADA == #ParentAlias#.SERIE_NF_ENTRADA];EdmEntityName[LJ_ENT_FISCAL_ITEM];EdmParentEntityName[LJ_ENT_FISCAL];IsIQueryable[true]")]
	public class LjEntFiscalItem : Entity
	{

        /// <summary>
        /// Backing fields for the fourteen data properties. Within this class the property setters
        /// write them, and the string key getters also write string.Empty into a key field that is
        /// null or empty.
        /// </summary>
        private string _CodigoItem;
        private string _CorProduto;
        private Nullable<decimal> _Custo1;
        private Nullable<decimal> _Custo2;
        private Nullable<decimal> _Custo3;
        private Nullable<decimal> _Custo4;
        private Nullable<int> _IdExcecaoImposto;
        /// <summary>
        /// _ItemImpressao, _NfEntrada, _NomeClifor and _SerieNfEntrada, like _CorProduto, start as
        /// null on a new instance and only become string.Empty once their getter is read or a value
        /// is set.
        /// </summary>
        private string _ItemImpressao;
        private string _NfEntrada;
        private string _NomeClifor;
        private Nullable<decimal> _QtdeItem;
        private string _SerieNfEntrada;
        /// <summary>
        /// As an int, _SubItemTamanho starts at 0 on a new instance and keeps 0 until OnAfterAdd or
        /// a setter assigns it, so an item that never passes through OnAfterAdd carries a key part
        /// of 0.
        /// </summary>
        private int _SubItemTamanho;
        /// <summary>
        /// Nullable&lt;bool&gt; gives Utilizada three states: null, true and false.
        /// </summary>
        private Nullable<bool> _Utilizada;
        /// <summary>
        /// Parent reference behind LjEntFiscal; its setter never touches the three key fields it
        /// shares with the parent.
        /// </summary>
        private LjEntFiscal _LjEntFiscal;

        /// <summary>
        /// FunctionalPoint Variables
        /// </summary>
        private VisualStateRule _CodigoItemStateRule;

        /// <summary>
        /// Each VisualStateRule field backs the matching StateRule property near the end of the
        /// class. Those properties are marked XmlIgnore and IgnoreDataMember, so this state travels
        /// with neither XML nor data-contract serialization.
        /// </summary>
        private VisualStateRule _CorProdutoStateRule;

        private VisualStateRule _Custo1StateRule;

        private VisualStateRule _Custo2StateRule;

        private VisualStateRule _Custo3StateRule;

        private VisualStateRule _Custo4StateRule;

        private VisualStateRule _IdExcecaoImpostoStateRule;

        private VisualStateRule _ItemImpressaoStateRule;

        private VisualStateRule _NfEntradaStateRule;

        private VisualStateRule _NomeCliforStateRule;

        private VisualStateRule _QtdeItemStateRule;

        private VisualStateRule _SerieNfEntradaStateRule;

        private VisualStateRule _SubItemTamanhoStateRule;

        private VisualStateRule _UtilizadaStateRule;


        /// <summary>
        /// The property represents the Domain Attribute CodigoItem
        /// </summary>
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.CODIGO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_ITEM.CODIGO_ITEM")]
        [BeltaroStringLength(50)]
        [DataMember(Name = "CodigoItem", IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Codigo Item", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public string CodigoItem
        {
            // CodigoItem is required (BeltaroRequired, DataMember IsRequired) but is not a key.
            // Its getter returns the field unchanged, so unlike the string keys it can return
            // null.
            get
            {
                return _CodigoItem;
            }
            set
            {
                // The != test uses string value equality, so assigning a string equal to the
                // current one skips validation and raises no events.
                if (_CodigoItem != value)
                {
                    // Validation sees the incoming value while the field still holds the old one.
                    ValidateProperty("CodigoItem", value);
                    // Changing is raised before the write and Changed after it, so listeners see
                    // the old value on the first event and the new value on the second.
                    RaiseDataMemberChanging("CodigoItem");
                    _CodigoItem = value;
                    RaiseDataMemberChanged("CodigoItem");
                }
            }
        }

        /// <summary>
        /// The property represents the Domain Attribute CorProduto
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.COR_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_ITEM.COR_PRODUTO")]
        [BeltaroStringLength(10)]
        [DataMember(Name = "CorProduto", IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
		[Key()]
        [Display(Name = "Cor Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public string CorProduto
        {
            // A null or empty _CorProduto is replaced by string.Empty on read. For example, a new
            // item whose field is null returns "" and from then on holds "". This write goes
            // straight to the field, with no ValidateProperty and no change events.
            get
            {
                if(ObjectExtension.IsNullOrEmpty(_CorProduto))
                {
                    _CorProduto = string.Empty;
                }
                return _CorProduto;
            }
            set
            {
                // The test compares against the raw field, not the getter. Setting "" on an item
                // whose field is still null, and whose getter has not yet been read, counts as a
                // change and raises both events. The same assignment after a read is skipped.
                if (_CorProduto != value)
                {
                    // Validation runs before the changing event and before the field is written. A
                    // rejected value leaves the old value and the change tracking untouched. The
                    // length limit of 10 comes from BeltaroStringLength.
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// The property represents the Domain Attribute Custo1
        /// </summary>
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.CUSTO1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_ITEM.CUSTO1")]
        [DataMember(Name = "Custo1", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Custo1", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public Nullable<decimal> Custo1
        {
            // Custo1 is nullable, and IsNull[true] allows that. FunctionalPoint gives it precision
            // 15:5 and format N5. Used as a .NET format string under en-US, N5 shows 1234.5 as
            // 1,234.50000.
            get
            {
                return _Custo1;
            }
            set
            {
                // The lifted != on Nullable<decimal> treats null versus null as equal and null
                // versus 0 as a change. It compares decimals by value, so 1.5m against a stored
                // 1.50m is equal: no events are raised, and the field keeps 1.50m with its
                // original scale.
                if (_Custo1 != value)
                {
                    ValidateProperty("Custo1", value);
                    RaiseDataMemberChanging("Custo1");
                    _Custo1 = value;
                    RaiseDataMemberChanged("Custo1");
                }
            }
        }

        /// <summary>
        /// The property represents the Domain Attribute Custo2
        /// </summary>
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.CUSTO2]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_ITEM.CUSTO2")]
        [DataMember(Name = "Custo2", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Custo2", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public Nullable<decimal> Custo2
        {
            // Custo2 follows the same rules as Custo1: nullable, precision 15:5, format N5, and
            // mapped to CUSTO2 as a non-key column.
            get
            {
                return _Custo2;
            }
            set
            {
                // As with Custo1, setting null over a stored null is skipped, while setting null
                // over any number raises both events.
                if (_Custo2 != value)
                {
                    ValidateProperty("Custo2", value);
                    RaiseDataMemberChanging("Custo2");
                    _Custo2 = value;
                    RaiseDataMemberChanged("Custo2");
                }
            }
        }

        /// <summary>
        /// The property represents the Domain Attribute Custo3
        /// </summary>
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.CUSTO3]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_ITEM.CUSTO3")]
        [DataMember(Name = "Custo3", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Custo3", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public Nullable<decimal> Custo3
        {
            // Custo3 is nullable with precision 15:5, mapped to CUSTO3 as a non-key, non-FK
            // column.
            get
            {
                return _Custo3;
            }
            set
            {
                if (_Custo3 != value)
                {
                    ValidateProperty("Custo3", value);
                    RaiseDataMemberChanging("Custo3");
                    _Custo3 = value;
                    RaiseDataMemberChanged("Custo3");
                }
            }
        }

        /// <summary>
        /// The property represents the Domain Attribute Custo4
        /// </summary>
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.CUSTO4]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_ITEM.CUSTO4")]
        [DataMember(Name = "Custo4", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Custo4", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public Nullable<decimal> Custo4
        {
            // Custo4 is the last of the four cost fields with identical attributes, mapped to
            // CUSTO4.
            get
            {
                return _Custo4;
            }
            set
            {
                if (_Custo4 != value)
                {
                    ValidateProperty("Custo4", value);
                    RaiseDataMemberChanging("Custo4");
                    _Custo4 = value;
                    RaiseDataMemberChanged("Custo4");
                }
            }
        }

        /// <summary>
        /// The property represents the Domain Attribute IdExcecaoImposto
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.ID_EXCECAO_IMPOSTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_ITEM.ID_EXCECAO_IMPOSTO")]
        [DataMember(Name = "IdExcecaoImposto", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Id Excecao Imposto", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public Nullable<int> IdExcecaoImposto
        {
            // IdExcecaoImposto is a nullable int mapped to ID_EXCECAO_IMPOSTO with IsFK = false,
            // so no link to another entity is declared from this class.
            get
            {
                return _IdExcecaoImposto;
            }
            set
            {
                // The lifted int comparison makes null and 0 different values, so clearing a 0 to
                // null raises both events.
                if (_IdExcecaoImposto != value)
                {
                    ValidateProperty("IdExcecaoImposto", value);
                    RaiseDataMemberChanging("IdExcecaoImposto");
                    _IdExcecaoImposto = value;
                    RaiseDataMemberChanged("IdExcecaoImposto");
                }
            }
        }

        /// <summary>
        /// The property represents the Domain Attribute ItemImpressao
        /// </summary>
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.ITEM_IMPRESSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_ITEM.ITEM_IMPRESSAO")]
        [BeltaroStringLength(4)]
        [DataMember(Name = "ItemImpressao", IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
		[Key()]
        [Display(Name = "Item Impressao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public string ItemImpressao
        {
            // ItemImpressao is a key of at most four characters (BeltaroStringLength(4)). It is
            // flagged IsAutomaticSequency[true], but no code in this class assigns it; OnAfterAdd
            // fills only SubItemTamanho.
            get
            {
                if(ObjectExtension.IsNullOrEmpty(_ItemImpressao))
                {
                    _ItemImpressao = string.Empty;
                }
                return _ItemImpressao;
            }
            set
            {
                // An empty key read back from the getter compares equal to "", so re-setting ""
                // after a read raises nothing.
                if (_ItemImpressao != value)
                {
                    ValidateProperty("ItemImpressao", value);
                    RaiseDataMemberChanging("ItemImpressao");
                    _ItemImpressao = value;
                    RaiseDataMemberChanged("ItemImpressao");
                }
            }
        }

        /// <summary>
        /// The property represents the Domain Attribute NfEntrada
        /// </summary>
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.NF_ENTRADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_ITEM.NF_ENTRADA")]
        [BeltaroStringLength(15)]
        [DataMember(Name = "NfEntrada", IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
		[Key()]
        [Display(Name = "Nf Entrada", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public string NfEntrada
        {
            // NfEntrada is both a key of this item and one of the three values that join it to
            // LjEntFiscal. Changing it here does not update the LjEntFiscal reference, so the two
            // can disagree until the parent is reassigned.
            get
            {
                if(ObjectExtension.IsNullOrEmpty(_NfEntrada))
                {
                    _NfEntrada = string.Empty;
                }
                return _NfEntrada;
            }
            set
            {
                // The length limit of 15 from BeltaroStringLength is checked against the new value
                // before the write.
                if (_NfEntrada != value)
                {
                    ValidateProperty("NfEntrada", value);
                    RaiseDataMemberChanging("NfEntrada");
                    _NfEntrada = value;
                    RaiseDataMemberChanged("NfEntrada");
                }
            }
        }

        /// <summary>
        /// The property represents the Domain Attribute NomeClifor
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.NOME_CLIFOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_ITEM.NOME_CLIFOR")]
        [BeltaroStringLength(25)]
        [DataMember(Name = "NomeClifor", IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
		[Key()]
        [Display(Name = "Nome Clifor", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public string NomeClifor
        {
            // NomeClifor is a key of up to 25 characters and the first of the three association
            // columns. Its getter applies the same null-to-empty replacement as the other string
            // keys.
            get
            {
                if(ObjectExtension.IsNullOrEmpty(_NomeClifor))
                {
                    _NomeClifor = string.Empty;
                }
                return _NomeClifor;
            }
            set
            {
                // Because the key is compared as a string, a value that differs only in letter
                // case counts as a change.
                if (_NomeClifor != value)
                {
                    ValidateProperty("NomeClifor", value);
                    RaiseDataMemberChanging("NomeClifor");
                    _NomeClifor = value;
                    RaiseDataMemberChanged("NomeClifor");
                }
            }
        }

        /// <summary>
        /// The property represents the Domain Attribute QtdeItem
        /// </summary>
        [FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.QTDE_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_ITEM.QTDE_ITEM")]
        [DataMember(Name = "QtdeItem", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Qtde Item", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public Nullable<decimal> QtdeItem
        {
            // QtdeItem is nullable with precision 9:3 and format N3. As a .NET format string, N3
            // shows 2.5 as 2.500.
            get
            {
                return _QtdeItem;
            }
            set
            {
                // As with the cost fields, 2.5m against a stored 2.500m is equal by value and
                // raises no events.
                if (_QtdeItem != value)
                {
                    ValidateProperty("QtdeItem", value);
                    RaiseDataMemberChanging("QtdeItem");
                    _QtdeItem = value;
                    RaiseDataMemberChanged("QtdeItem");
                }
            }
        }

        /// <summary>
        /// The property represents the Domain Attribute SerieNfEntrada
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.SERIE_NF_ENTRADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_ITEM.SERIE_NF_ENTRADA")]
        [BeltaroStringLength(6)]
        [DataMember(Name = "SerieNfEntrada", IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
		[Key()]
        [Display(Name = "Serie Nf Entrada", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public string SerieNfEntrada
        {
            // SerieNfEntrada is a key of at most six characters and the third association column,
            // shared with LjEntFiscal.
            get
            {
                if(ObjectExtension.IsNullOrEmpty(_SerieNfEntrada))
                {
                    _SerieNfEntrada = string.Empty;
                }
                return _SerieNfEntrada;
            }
            set
            {
                // Re-setting the same series skips validation. A different series with a length
                // over 6 reaches ValidateProperty before the field is changed.
                if (_SerieNfEntrada != value)
                {
                    ValidateProperty("SerieNfEntrada", value);
                    RaiseDataMemberChanging("SerieNfEntrada");
                    _SerieNfEntrada = value;
                    RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }

        /// <summary>
        /// The property represents the Domain Attribute SubItemTamanho
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.SUB_ITEM_TAMANHO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_ITEM.SUB_ITEM_TAMANHO")]
        [DataMember(Name = "SubItemTamanho", IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
		[Key()]
        [Display(Name = "Sub Item Tamanho", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public int SubItemTamanho
        {
            // The int key needs no normalization in its getter. OnAfterAdd is the only code in
            // this class that sets it on its own.
            get
            {
                return _SubItemTamanho;
            }
            set
            {
                // If OnAfterAdd draws 0 for a new item whose field is still 0, this test skips
                // validation and both change events.
                if (_SubItemTamanho != value)
                {
                    ValidateProperty("SubItemTamanho", value);
                    RaiseDataMemberChanging("SubItemTamanho");
                    _SubItemTamanho = value;
                    RaiseDataMemberChanged("SubItemTamanho");
                }
            }
        }

        /// <summary>
        /// The property represents the Domain Attribute Utilizada
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.UTILIZADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_ITEM.UTILIZADA")]
        [DataMember(Name = "Utilizada", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Utilizada", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public Nullable<bool> Utilizada
        {
            // Utilizada is shown as a CheckBox. As a Nullable<bool> it can also be null, which
            // IsNull[true] allows.
            get
            {
                return _Utilizada;
            }
            set
            {
                // The lifted != treats null and false as different, so moving from null to false
                // raises both events even though the two look alike in an unchecked box.
                if (_Utilizada != value)
                {
                    ValidateProperty("Utilizada", value);
                    RaiseDataMemberChanging("Utilizada");
                    _Utilizada = value;
                    RaiseDataMemberChanged("Utilizada");
                }
            }
        }

        /// <summary>
        /// The property represents the Association LjEntFiscalItem_FK_LjEntFiscalItem_LjEntFiscal
        /// </summary>
        [Include()]
        [Association("FK_LjEntFiscal_LjEntFiscalItem", "NomeClifor,NfEntrada,SerieNfEntrada", "NomeClifor,NfEntrada,SerieNfEntrada", IsForeignKey = true)]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "LjEntFiscal", EmitDefaultValue = true)]
        public LjEntFiscal LjEntFiscal
        {
            // This property returns the parent loaded with the item. [Include] lets RIA Services
            // serialize it with the item when a query includes it.
            get
            {
                return _LjEntFiscal;
            }
            set
            {
                // Unlike the data properties, this setter calls neither ValidateProperty nor the
                // RaiseDataMember pair; it raises only RaisePropertyChanged. It also copies none
                // of NomeClifor, NfEntrada or SerieNfEntrada from the new parent, so those have to
                // be set separately to match it.
                if ((_LjEntFiscal != value))
                {
                    _LjEntFiscal = value;
                    this.RaisePropertyChanged("LjEntFiscal");
                }
            }
        }
                
        /// <summary>
        /// Extends the base metadata list with the column map for this entity. It looks up or
        /// creates the entry for POS9502.LJ_ENT_FISCAL_ITEM, appends one property map per data
        /// property, and returns the same list it got from the base call.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base result keeps whatever entries the base class already
            // supplies.
            List<EdmEntityMetaData> metadataColecao = base.CreateMetaDataMaps();
            EdmEntityMetaData metadataEntidade;

            // Where several entries share this name, FirstOrDefault takes the first. Where none
            // does, it returns null and the branch below creates one.
            metadataEntidade = metadataColecao.Where(e => e.QualifiedEntitySetName == "POS9502.LJ_ENT_FISCAL_ITEM").FirstOrDefault();

            if (metadataEntidade == null)
            {
                // A new entry is bound to the LJ_ENT_FISCAL_ITEM type with CheckExistence set to
                // false.
                metadataEntidade = new EdmEntityMetaData()
                {
                    QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_ITEM",
                    EdmEntityType = typeof(LJ_ENT_FISCAL_ITEM),
                    CheckExistence = false
                };
                // The entry is added to the list that is returned, so callers get it alongside the
                // base entries.
                metadataColecao.Add(metadataEntidade);
            }

            // Each map links a property name (Source) to its column (Target). Maps are appended to
            // whatever PropertiesMap the entry already holds, and no existing map with the same
            // Source is looked for first.
            metadataEntidade.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Custo1", Target = "CUSTO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_ITEM", RelationPropertyName = "LJ_ENT_FISCAL_ITEM"});
            metadataEntidade.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Custo2", Target = "CUSTO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_ITEM", RelationPropertyName = "LJ_ENT_FISCAL_ITEM"});
            metadataEntidade.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Custo3", Target = "CUSTO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_ITEM", RelationPropertyName = "LJ_ENT_FISCAL_ITEM"});
            metadataEntidade.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Custo4", Target = "CUSTO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_ITEM", RelationPropertyName = "LJ_ENT_FISCAL_ITEM"});
            metadataEntidade.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "QtdeItem", Target = "QTDE_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_ITEM", RelationPropertyName = "LJ_ENT_FISCAL_ITEM"});
            metadataEntidade.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Utilizada", Target = "UTILIZADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_ITEM", RelationPropertyName = "LJ_ENT_FISCAL_ITEM"});
            // NfEntrada is the first of six maps with IsKey = true. All six keys have IsFK =
            // false, including the three that join to LjEntFiscal. The order of these Adds does
            // not follow the Display Order of the properties.
            metadataEntidade.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "NfEntrada", Target = "NF_ENTRADA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_ITEM", RelationPropertyName = "LJ_ENT_FISCAL_ITEM"});
            metadataEntidade.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CodigoItem", Target = "CODIGO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_ITEM", RelationPropertyName = "LJ_ENT_FISCAL_ITEM"});
            metadataEntidade.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_ITEM", RelationPropertyName = "LJ_ENT_FISCAL_ITEM"});
            metadataEntidade.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "NomeClifor", Target = "NOME_CLIFOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_ITEM", RelationPropertyName = "LJ_ENT_FISCAL_ITEM"});
            metadataEntidade.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "ItemImpressao", Target = "ITEM_IMPRESSAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_ITEM", RelationPropertyName = "LJ_ENT_FISCAL_ITEM"});
            metadataEntidade.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_ITEM", RelationPropertyName = "LJ_ENT_FISCAL_ITEM"});
            metadataEntidade.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "SubItemTamanho", Target = "SUB_ITEM_TAMANHO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_ITEM", RelationPropertyName = "LJ_ENT_FISCAL_ITEM"});
            // With this line there are fourteen maps, one for each data property. LjEntFiscal,
            // BusinessControl and the StateRule properties get no map.
            metadataEntidade.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdExcecaoImposto", Target = "ID_EXCECAO_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_ITEM", RelationPropertyName = "LJ_ENT_FISCAL_ITEM"});

            // The caller receives the base list plus the entry found or created above.
            return metadataColecao;
        }

        /// <summary>
        /// The random value is assigned through the SubItemTamanho property, not the field, so
        /// ValidateProperty and both change events run unless the value equals the current one.
        /// </summary>
        public void OnAfterAdd()
        {
            // Takes the first four bytes of a new Guid as an int and makes it non-negative. On a
            // little-endian machine, bytes FF FF FF FF read as -1 and become 2147483647. Bytes
            // 05 00 00 00 read as 5. The value is random, not sequential, so no ordering by
            // insertion follows from it.
            this.SubItemTamanho = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// BusinessControl returns null and is excluded from XML and data-contract serialization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// VisualStateRule properties
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoItemStateRule
        {
            // The StateRule properties skip ValidateProperty and the RaiseDataMember pair; a
            // change raises only RaisePropertyChanged.
            get
            {
              return _CodigoItemStateRule;
            }
            set
            {
                if (_CodigoItemStateRule != value)
                {
                    _CodigoItemStateRule = value;
                    // Each name passed to RaisePropertyChanged is a literal that has to match its
                    // property name exactly. Renaming a property without updating the literal
                    // leaves listeners waiting on the old name.
                    RaisePropertyChanged("CodigoItemStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CorProdutoStateRule
        {
            // CorProdutoStateRule belongs to a key property, but it is not part of the key or of
            // any metadata map.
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

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Custo1StateRule
        {
            get
            {
              return _Custo1StateRule;
            }
            set
            {
                // Assigning the same VisualStateRule again is skipped by the != test, so no event
                // is raised.
                if (_Custo1StateRule != value)
                {
                    _Custo1StateRule = value;
                    RaisePropertyChanged("Custo1StateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Custo2StateRule
        {
            get
            {
              return _Custo2StateRule;
            }
            set
            {
                if (_Custo2StateRule != value)
                {
                    _Custo2StateRule = value;
                    RaisePropertyChanged("Custo2StateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Custo3StateRule
        {
            // Custo3StateRule follows the same get and set pattern as the other StateRule
            // properties.
            get
            {
              return _Custo3StateRule;
            }
            set
            {
                if (_Custo3StateRule != value)
                {
                    _Custo3StateRule = value;
                    RaisePropertyChanged("Custo3StateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Custo4StateRule
        {
            get
            {
              return _Custo4StateRule;
            }
            set
            {
                if (_Custo4StateRule != value)
                {
                    _Custo4StateRule = value;
                    RaisePropertyChanged("Custo4StateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdExcecaoImpostoStateRule
        {
            // IdExcecaoImpostoStateRule follows the same get and set pattern as the other
            // StateRule properties.
            get
            {
              return _IdExcecaoImpostoStateRule;
            }
            set
            {
                if (_IdExcecaoImpostoStateRule != value)
                {
                    _IdExcecaoImpostoStateRule = value;
                    RaisePropertyChanged("IdExcecaoImpostoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ItemImpressaoStateRule
        {
            get
            {
              return _ItemImpressaoStateRule;
            }
            set
            {
                if (_ItemImpressaoStateRule != value)
                {
                    _ItemImpressaoStateRule = value;
                    RaisePropertyChanged("ItemImpressaoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NfEntradaStateRule
        {
            // NfEntradaStateRule, like each StateRule, starts as null on a new instance until a
            // value is assigned.
            get
            {
              return _NfEntradaStateRule;
            }
            set
            {
                if (_NfEntradaStateRule != value)
                {
                    _NfEntradaStateRule = value;
                    RaisePropertyChanged("NfEntradaStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NomeCliforStateRule
        {
            get
            {
              return _NomeCliforStateRule;
            }
            set
            {
                if (_NomeCliforStateRule != value)
                {
                    _NomeCliforStateRule = value;
                    RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeItemStateRule
        {
            // QtdeItemStateRule follows the same get and set pattern as the other StateRule
            // properties.
            get
            {
              return _QtdeItemStateRule;
            }
            set
            {
                if (_QtdeItemStateRule != value)
                {
                    _QtdeItemStateRule = value;
                    RaisePropertyChanged("QtdeItemStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SerieNfEntradaStateRule
        {
            get
            {
              return _SerieNfEntradaStateRule;
            }
            set
            {
                if (_SerieNfEntradaStateRule != value)
                {
                    _SerieNfEntradaStateRule = value;
                    RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SubItemTamanhoStateRule
        {
            // SubItemTamanhoStateRule is unaffected by OnAfterAdd, which sets only the data
            // property.
            get
            {
              return _SubItemTamanhoStateRule;
            }
            set
            {
                if (_SubItemTamanhoStateRule != value)
                {
                    _SubItemTamanhoStateRule = value;
                    RaisePropertyChanged("SubItemTamanhoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UtilizadaStateRule
        {
            get
            {
              return _UtilizadaStateRule;
            }
            set
            {
                if (_UtilizadaStateRule != value)
                {
                    _UtilizadaStateRule = value;
                    // UtilizadaStateRule completes the set of fourteen, one per data property. The
                    // LjEntFiscal association has none.
                    RaisePropertyChanged("UtilizadaStateRule");
                }
            }
        }

    }
}
