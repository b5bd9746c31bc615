/*
 * Holds one exchanged item of a store sale: 21 column values from the LOJA_VENDA_TROCA table, a
 * link to its parent LojaVenda, and a visual state rule for each column. Rows come in through
 * OnSearchingReplacement, which filters the EDM set with a caller-supplied query and projects each
 * row into a new instance through the property setters. CreateMetaDataMaps supplies the reverse
 * mapping from property names to column names. Every data setter follows the same sequence: skip
 * if unchanged, validate, raise changing, store, raise changed. The column list lives in three
 * places (properties, metadata maps and projection), so a column added or renamed in one must be
 * matched in the other two.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Data;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    /// <summary>
    /// Exchanged item of a store sale, keyed by five columns: CODIGO_FILIAL, DATA_VENDA,
    /// ID_BELTARO, ITEM and TICKET. The same five must stay marked [Key] on the properties and
    /// IsKey in CreateMetaDataMaps, or lookups and saves will disagree on identity. The view is
    /// published with IsUpdatable=false. The injected client code turns null string key parts into
    /// empty strings, matching the server getters.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys="LOJA_VENDA_TROCA.CODIGO_FILIAL,LOJA_VENDA_TROCA.DATA_VENDA,LOJA_VENDA_TROCA.ID_BELTARO,LOJA_VENDA_TROCA.ITEM,LOJA_VENDA_TROCA.TICKET", IsUpdatable=false, EdmName="Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_TROCA as #Alias#  where #Alias#.ID_BELTARO == #ParentAlias#.ID_BELTARO && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET && #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA];EdmEntityName[LOJA_VENDA_TROCA];EdmParentEntityName[LOJA_VENDA];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_item == null) _item =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    [DataContract(IsReference=false, Name="LojaVendaTroca")]
    public class LojaVendaTroca : Entity
    {	
	    /// <summary>
	    /// Backing fields for the 21 data properties. Nullable types line up with the IsNull flag
	    /// in each property's FunctionalPoint metadata: _Custo is decimal? with IsNull[true], while
	    /// _DataVenda is a plain DateTime with IsNull[false].
	    /// </summary>
	    private string _CodigoBarra;
	    private string _CodigoFilial;
	    private string _CorProduto;
	    private decimal? _Custo;
	    private DateTime? _DataParaTransferencia;
	    /// <summary>
	    /// As a non-nullable DateTime, this field holds DateTime.MinValue on a new instance until
	    /// DataVenda is assigned, and that value then takes part in the five-part key.
	    /// </summary>
	    private DateTime _DataVenda;
	    private decimal? _DescontoItem;
	    private decimal? _FatorDescontoVenda;
	    /// <summary>
	    /// Holds 0 on a new instance until assigned. Because it is a key part and an association
	    /// column, a forgotten assignment yields an identity with ID_BELTARO 0 rather than an error
	    /// here.
	    /// </summary>
	    private int _PrefixoErpOrigem;
	    private short? _IdVendedor;
	    private bool _IndicaEntregaFutura;
	    private decimal? _Ipi;
	    private string _Item;
	    private bool _ItemExcluido;
	    private bool _NaoMovimentaEstoque;
	    private decimal? _PrecoLiquido;
	    private string _Produto;
	    private int? _Qtde;
	    private int? _QtdeCancelada;
	    private short? _Tamanho;
	    private string _Ticket;
	    /// <summary>
	    /// Parent sale reference, written only through the LojaVenda property; the search
	    /// projection does not fill it, so it stays null on instances built there.
	    /// </summary>
	    private LojaVenda _LojaVenda;
	    /// <summary>
	    /// One state-rule field per data property, 21 in all. They are exposed through the
	    /// *StateRule properties below, which are excluded from both data-contract and XML
	    /// serialization, so they never travel with the entity.
	    /// </summary>
	    private VisualStateRule _CodigoBarraStateRule;
	    private VisualStateRule _CodigoFilialStateRule;
	    private VisualStateRule _CorProdutoStateRule;
	    private VisualStateRule _CustoStateRule;
	    private VisualStateRule _DataParaTransferenciaStateRule;
	    private VisualStateRule _DataVendaStateRule;
	    private VisualStateRule _DescontoItemStateRule;
	    private VisualStateRule _FatorDescontoVendaStateRule;
	    private VisualStateRule _PrefixoErpOrigemStateRule;
	    private VisualStateRule _IdVendedorStateRule;
	    private VisualStateRule _IndicaEntregaFuturaStateRule;
	    private VisualStateRule _IpiStateRule;
	    private VisualStateRule _ItemStateRule;
	    private VisualStateRule _ItemExcluidoStateRule;
	    private VisualStateRule _NaoMovimentaEstoqueStateRule;
	    private VisualStateRule _PrecoLiquidoStateRule;
	    private VisualStateRule _ProdutoStateRule;
	    private VisualStateRule _QtdeStateRule;
	    private VisualStateRule _QtdeCanceladaStateRule;
	    private VisualStateRule _TamanhoStateRule;
	    private VisualStateRule _TicketStateRule;

        /// <summary>
        /// The 25-character limit in BeltaroStringLength matches Precision[25:0] in the metadata,
        /// and the two should be kept equal. IsRequired=true on the DataMember makes
        /// DataContractSerializer reject a payload that omits this member.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.CODIGO_BARRA", IsSuggestion=false, LookUpInfo="")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="CodigoBarra")]
        [BeltaroStringLength(25)]
        [Editable(true)]
        [Display(Name="Codigo Barra", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.CODIGO_BARRA]")]
        public string CodigoBarra
        {
            get { return _CodigoBarra; }
            set
            {
                // The setter does nothing when the new value equals the stored one: no validation
                // and no events. Assigning the current value again is therefore a no-op.
                if (_CodigoBarra != value)
                {
                     // Validation runs before the changing event and before the field is written.
                     // Listeners are notified only after the value has passed through
                     // ValidateProperty.
                     ValidateProperty("CodigoBarra", value);
                     // Changing is raised while the field still holds the old value, and changed
                     // is raised only after the write, so listeners can read the before and after
                     // states.
                     RaiseDataMemberChanging("CodigoBarra");
                    _CodigoBarra = value;
                     RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }

        /// <summary>
        /// A key part limited to 6 characters, matching Precision[6:0]. It is also one of the four
        /// columns shared with the parent LojaVenda association.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.CODIGO_FILIAL", IsSuggestion=false, LookUpInfo="")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="CodigoFilial")]
        [BeltaroStringLength(6)]
        [Editable(true)]
        [Display(Name="Codigo Filial", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get 
            {
                // A null or empty field is normalized to String.Empty and written back before
                // returning, so readers never see null. The write bypasses the setter, so it
                // raises no change events and runs no validation.
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = String.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                // The comparison uses the raw field, not the normalized getter value. On a fresh
                // instance (field null), setting "" counts as a change and raises both events.
                // Once the getter has run and stored "", the same assignment is a no-op.
                if (_CodigoFilial != value)
                {
                     ValidateProperty("CodigoFilial", value);
                     RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                     RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Optional column (IsNull[true], no BeltaroRequired), capped at 10 characters by
        /// BeltaroStringLength to match Precision[10:0]. Unlike the key strings, its getter returns
        /// null untouched.
        /// </summary>
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.COR_PRODUTO", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="CorProduto")]
        [Editable(true)]
        [Display(Name="Cor Produto", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.COR_PRODUTO]")]
        public string CorProduto
        {
            get { return _CorProduto; }
            set
            {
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
        /// Precision[14:2] with format N2. Null means the column has no value, which differs from
        /// zero.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.CUSTO", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="Custo")]
        [Editable(true)]
        [Display(Name="Custo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [XmlAttribute]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.CUSTO]")]
        public decimal? Custo
        {
            get { return _Custo; }
            set
            {
                // Lifted nullable comparison: null versus 0m compares as different, so setting 0
                // on an instance holding null raises both events. Two nulls compare equal and skip
                // the update.
                if (_Custo != value)
                {
                     ValidateProperty("Custo", value);
                     RaiseDataMemberChanging("Custo");
                    _Custo = value;
                     RaiseDataMemberChanged("Custo");
                }
            }
        }

        /// <summary>
        /// The "d" format shows only the date, but the stored value is a full DateTime. Setting the
        /// same day with a different time of day still counts as a change in the setter.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Data Para Transferencia", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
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
        /// A key part and one of the four association columns. Because DateTime equality compares
        /// ticks, a value carrying a time portion is a different key from the same date at
        /// midnight.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.DATA_VENDA", IsSuggestion=false, LookUpInfo="")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="DataVenda")]
        [Editable(true)]
        [Display(Name="Data Venda", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.DATA_VENDA]")]
        public DateTime DataVenda
        {
            get { return _DataVenda; }
            set
            {
                // DateTime equality ignores Kind and compares ticks only. A Utc value and a Local
                // value with equal ticks are treated as unchanged and skip the update.
                if (_DataVenda != value)
                {
                     ValidateProperty("DataVenda", value);
                     RaiseDataMemberChanging("DataVenda");
                    _DataVenda = value;
                     RaiseDataMemberChanged("DataVenda");
                }
            }
        }

        /// <summary>
        /// Nullable money-style column, Precision[14:2] and N2, set in the projection straight from
        /// DESCONTO_ITEM.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.DESCONTO_ITEM", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="DescontoItem")]
        [Editable(true)]
        [Display(Name="Desconto Item", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [XmlAttribute]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.DESCONTO_ITEM]")]
        public decimal? DescontoItem
        {
            get { return _DescontoItem; }
            set
            {
                if (_DescontoItem != value)
                {
                     ValidateProperty("DescontoItem", value);
                     RaiseDataMemberChanging("DescontoItem");
                    _DescontoItem = value;
                     RaiseDataMemberChanged("DescontoItem");
                }
            }
        }

        /// <summary>
        /// Precision[8:5] and N5 allow five decimal places. For example, 0.9 is shown as 0.90000
        /// (with the culture's decimal separator), while the stored decimal keeps whatever scale
        /// was assigned.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.FATOR_DESCONTO_VENDA", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="FatorDescontoVenda", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Fator Desconto Venda", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [XmlAttribute]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.FATOR_DESCONTO_VENDA]")]
        public decimal? FatorDescontoVenda
        {
            get { return _FatorDescontoVenda; }
            set
            {
                if (_FatorDescontoVenda != value)
                {
                     ValidateProperty("FatorDescontoVenda", value);
                     RaiseDataMemberChanging("FatorDescontoVenda");
                    _FatorDescontoVenda = value;
                     RaiseDataMemberChanged("FatorDescontoVenda");
                }
            }
        }

        /// <summary>
        /// The property name differs from its column: PrefixoErpOrigem is stored in ID_BELTARO, and
        /// both the mapping and the association rely on this pairing.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.ID_BELTARO", IsSuggestion=false, LookUpInfo="")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="PrefixoErpOrigem")]
        [Editable(true)]
        [Display(Name="Id Beltaro", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.ID_BELTARO]")]
        public int PrefixoErpOrigem
        {
            // Returns the raw int; an unassigned instance reports 0 here while the other key parts
            // may already be set.
            get { return _PrefixoErpOrigem; }
            set
            {
                // A plain int comparison, so only an actual change of number triggers validation
                // and events.
                if (_PrefixoErpOrigem != value)
                {
                     ValidateProperty("PrefixoErpOrigem", value);
                     RaiseDataMemberChanging("PrefixoErpOrigem");
                    _PrefixoErpOrigem = value;
                     RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }

        /// <summary>
        /// Stored as short?, so this property can only represent values from -32768 to 32767, or
        /// null.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.ID_VENDEDOR", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="IdVendedor")]
        [Editable(true)]
        [Display(Name="Id Vendedor", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [XmlAttribute]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.ID_VENDEDOR]")]
        public short? IdVendedor
        {
            get { return _IdVendedor; }
            set
            {
                if (_IdVendedor != value)
                {
                     ValidateProperty("IdVendedor", value);
                     RaiseDataMemberChanging("IdVendedor");
                    _IdVendedor = value;
                     RaiseDataMemberChanged("IdVendedor");
                }
            }
        }

        /// <summary>
        /// A required boolean column. It reads false on a new instance, and EmitDefaultValue=true
        /// keeps that false value in serialized output instead of dropping it.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.INDICA_ENTREGA_FUTURA", IsSuggestion=false, LookUpInfo="")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IndicaEntregaFutura")]
        [Editable(true)]
        [Display(Name="Indica Entrega Futura", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.INDICA_ENTREGA_FUTURA]")]
        public bool IndicaEntregaFutura
        {
            get { return _IndicaEntregaFutura; }
            set
            {
                if (_IndicaEntregaFutura != value)
                {
                     ValidateProperty("IndicaEntregaFutura", value);
                     RaiseDataMemberChanging("IndicaEntregaFutura");
                    _IndicaEntregaFutura = value;
                     RaiseDataMemberChanged("IndicaEntregaFutura");
                }
            }
        }

        /// <summary>
        /// Precision[5:2] leaves three integer digits and two decimals in the metadata, with N2
        /// display; the setter itself imposes no range.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.IPI", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="Ipi")]
        [Editable(true)]
        [Display(Name="Ipi", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [XmlAttribute]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.IPI]")]
        public decimal? Ipi
        {
            get { return _Ipi; }
            set
            {
                if (_Ipi != value)
                {
                     ValidateProperty("Ipi", value);
                     RaiseDataMemberChanging("Ipi");
                    _Ipi = value;
                     RaiseDataMemberChanged("Ipi");
                }
            }
        }

        /// <summary>
        /// A key part limited to 4 characters. It is the only property whose metadata sets
        /// IsAutomaticSequency[true], and it is not among the association columns, so several items
        /// can share one parent sale.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.ITEM", IsSuggestion=false, LookUpInfo="")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="Item")]
        [BeltaroStringLength(4)]
        [Editable(true)]
        [Display(Name="Item", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.ITEM]")]
        public string Item
        {
            get 
            {
                // Same normalization as CodigoFilial: null or empty becomes String.Empty and is
                // stored back silently, so two instances differing only by null versus "" end up
                // with the same key value once read.
                if (_Item.IsNullOrEmpty())
                {
                    _Item = String.Empty;
                }
                return _Item;
            }
            set
            {
                // Compares the raw field, so the null-versus-"" difference described for
                // CodigoFilial applies here too.
                if (_Item != value)
                {
                     ValidateProperty("Item", value);
                     RaiseDataMemberChanging("Item");
                    _Item = value;
                     RaiseDataMemberChanged("Item");
                }
            }
        }

        /// <summary>
        /// A required boolean column that defaults to false; the setter raises events only on an
        /// actual flip.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.ITEM_EXCLUIDO", IsSuggestion=false, LookUpInfo="")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="ItemExcluido")]
        [Editable(true)]
        [Display(Name="Item Excluido", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.ITEM_EXCLUIDO]")]
        public bool ItemExcluido
        {
            get { return _ItemExcluido; }
            set
            {
                if (_ItemExcluido != value)
                {
                     ValidateProperty("ItemExcluido", value);
                     RaiseDataMemberChanging("ItemExcluido");
                    _ItemExcluido = value;
                     RaiseDataMemberChanged("ItemExcluido");
                }
            }
        }

        /// <summary>
        /// A required boolean column with the same default-false and flip-only behaviour as the
        /// other flags.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.NAO_MOVIMENTA_ESTOQUE", IsSuggestion=false, LookUpInfo="")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="NaoMovimentaEstoque")]
        [Editable(true)]
        [Display(Name="Nao Movimenta Estoque", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.NAO_MOVIMENTA_ESTOQUE]")]
        public bool NaoMovimentaEstoque
        {
            get { return _NaoMovimentaEstoque; }
            set
            {
                if (_NaoMovimentaEstoque != value)
                {
                     ValidateProperty("NaoMovimentaEstoque", value);
                     RaiseDataMemberChanging("NaoMovimentaEstoque");
                    _NaoMovimentaEstoque = value;
                     RaiseDataMemberChanged("NaoMovimentaEstoque");
                }
            }
        }

        /// <summary>
        /// Nullable, Precision[14:2], N2. It is filled from PRECO_LIQUIDO in the projection and has
        /// no required-field attribute.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.PRECO_LIQUIDO", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="PrecoLiquido")]
        [Editable(true)]
        [Display(Name="Preco Liquido", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [XmlAttribute]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.PRECO_LIQUIDO]")]
        public decimal? PrecoLiquido
        {
            get { return _PrecoLiquido; }
            set
            {
                if (_PrecoLiquido != value)
                {
                     ValidateProperty("PrecoLiquido", value);
                     RaiseDataMemberChanging("PrecoLiquido");
                    _PrecoLiquido = value;
                     RaiseDataMemberChanged("PrecoLiquido");
                }
            }
        }

        /// <summary>
        /// Optional, up to 12 characters per BeltaroStringLength and Precision[12:0]. A null value
        /// is returned as is, unlike the key strings.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.PRODUTO", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="Produto")]
        [BeltaroStringLength(12)]
        [Editable(true)]
        [Display(Name="Produto", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.PRODUTO]")]
        public string Produto
        {
            get { return _Produto; }
            set
            {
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
        /// Nullable int quantity. Precision[12:0] allows more digits than int can hold, so the
        /// metadata range is wider than the property's.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.QTDE", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="Qtde")]
        [Editable(true)]
        [Display(Name="Qtde", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.QTDE]")]
        public int? Qtde
        {
            get { return _Qtde; }
            set
            {
                if (_Qtde != value)
                {
                     ValidateProperty("Qtde", value);
                     RaiseDataMemberChanging("Qtde");
                    _Qtde = value;
                     RaiseDataMemberChanged("Qtde");
                }
            }
        }

        /// <summary>
        /// Nullable int, same type and precision metadata as Qtde; null and 0 are distinct values
        /// for the setter.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.QTDE_CANCELADA", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="QtdeCancelada")]
        [Editable(true)]
        [Display(Name="Qtde Cancelada", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.QTDE_CANCELADA]")]
        public int? QtdeCancelada
        {
            get { return _QtdeCancelada; }
            set
            {
                if (_QtdeCancelada != value)
                {
                     ValidateProperty("QtdeCancelada", value);
                     RaiseDataMemberChanging("QtdeCancelada");
                    _QtdeCancelada = value;
                     RaiseDataMemberChanged("QtdeCancelada");
                }
            }
        }

        /// <summary>
        /// Stored as short?, so values range from -32768 to 32767; the Precision[6:0] metadata does
        /// not narrow this.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.TAMANHO", IsSuggestion=false, LookUpInfo="")]
        [DataMember(Name="Tamanho")]
        [Editable(true)]
        [Display(Name="Tamanho", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [XmlAttribute]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.TAMANHO]")]
        public short? Tamanho
        {
            get { return _Tamanho; }
            set
            {
                if (_Tamanho != value)
                {
                     ValidateProperty("Tamanho", value);
                     RaiseDataMemberChanging("Tamanho");
                    _Tamanho = value;
                     RaiseDataMemberChanged("Tamanho");
                }
            }
        }

        /// <summary>
        /// A key part limited to 8 characters and one of the four association columns linking the
        /// item to its parent sale.
        /// </summary>
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_TROCA.TICKET", IsSuggestion=false, LookUpInfo="")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="Ticket")]
        [BeltaroStringLength(8)]
        [Editable(true)]
        [Display(Name="Ticket", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.TICKET]")]
        public string Ticket
        {
            get 
            {
                // Normalizes null or empty to String.Empty and stores it without raising events,
                // keeping the key readable before Ticket has ever been assigned.
                if (_Ticket.IsNullOrEmpty())
                {
                    _Ticket = String.Empty;
                }
                return _Ticket;
            }
            set
            {
                // Raw-field comparison, so on a fresh instance the first assignment of "" still
                // counts as a change.
                if (_Ticket != value)
                {
                     ValidateProperty("Ticket", value);
                     RaiseDataMemberChanging("Ticket");
                    _Ticket = value;
                     RaiseDataMemberChanged("Ticket");
                }
            }
        }

        /// <summary>
        /// The association joins on four of the five key parts (PrefixoErpOrigem, CodigoFilial,
        /// Ticket, DataVenda) with the same property names on both sides, mirroring the
        /// SubQueryInfo in the class metadata. Item is left out, so one LojaVenda can own many
        /// exchange rows. Renaming any of these properties means updating the string here as well.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [Include]
        [SoapIgnore]
        [DataMember(Name="LojaVenda")]
        [Association("FK_LojaVenda_LojaVendaTroca", "PrefixoErpOrigem,CodigoFilial,Ticket,DataVenda", "PrefixoErpOrigem,CodigoFilial,Ticket,DataVenda", IsForeignKey=true)]
        [XmlAttribute]
        [XmlIgnore]
        public LojaVenda LojaVenda
        {
            get { return _LojaVenda; }
            set
            {
                // Uses reference identity, so assigning a different LojaVenda object with the same
                // key values still counts as a change.
                if (!ReferenceEquals(_LojaVenda, value))
                {
                    // Raises RaisePropertyChanged rather than the data-member changing/changed
                    // pair, and runs no ValidateProperty, so the parent link goes through a
                    // different notification path from the columns.
                    _LojaVenda = value;
                    RaisePropertyChanged("LojaVenda");
                }
            }
        }

        #region Implementation of IEntityMapping

        /// <summary>
        /// Takes the base class's map list and makes sure it holds an entry for
        /// Omni_Stage_ERP.LOJA_VENDA_TROCA, then appends one property map per data column before
        /// returning the whole list. If the base list already has an entry for this set, the maps
        /// are appended to that entry's PropertiesMap rather than replacing it.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            
            var entityMapping = base.CreateMetaDataMaps();

            // Finds the map for this entity set by its qualified name; FirstOrDefault returns null
            // when the base supplied none, which leads to the branch below.
            var maps = entityMapping.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.LOJA_VENDA_TROCA").FirstOrDefault();
            if(maps == null)
            {
                // A new map links the set name to the EDM type LOJA_VENDA_TROCA, with
                // CheckExistence enabled, and is added to the returned list so the property
                // entries below have a home.
                maps = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(LOJA_VENDA_TROCA), QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA" };
                entityMapping.Add(maps);
            }
            
            // There are 21 entries, one per data property, and none for LojaVenda or the state
            // rules. IsFK is false on every entry, so the parent link exists only through the
            // Association attribute. Source must match a property name exactly and Target a column
            // name.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ipi", Target = "IPI", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            // Key entries set IsKey=true and an empty TargetKeyName. The five of them (Item,
            // Ticket, PrefixoErpOrigem, DataVenda, CodigoFilial) match the five properties
            // carrying [Key].
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Item", Target = "ITEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Custo", Target = "CUSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            // This is the one mapping whose source and target names do not follow each other;
            // PrefixoErpOrigem goes to ID_BELTARO.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Tamanho", Target = "TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdVendedor", Target = "ID_VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoBarra", Target = "CODIGO_BARRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescontoItem", Target = "DESCONTO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ItemExcluido", Target = "ITEM_EXCLUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoLiquido", Target = "PRECO_LIQUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeCancelada", Target = "QTDE_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FatorDescontoVenda", Target = "FATOR_DESCONTO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaEntregaFutura", Target = "INDICA_ENTREGA_FUTURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NaoMovimentaEstoque", Target = "NAO_MOVIMENTA_ESTOQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });

            // Returns the full list, including any base entries, not just this entity's map.
            return entityMapping;
        }

        #endregion

        #region Implementation of BO Levels

        /// <summary>
        /// Builds a deferred query: it filters the EDM set with dynQuery and its parameters, then
        /// projects each row into a new LojaVendaTroca. Nothing runs against the database until the
        /// caller enumerates the result.
        /// </summary>
        public static IQueryable<LojaVendaTroca> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<System.Data.Objects.ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // dynQuery and parameters go to the Entity Framework Where overload that takes a
            // string predicate and ObjectParameter values. A null parameters list throws at
            // ToArray before any query is built.
            var _results = context.LOJA_VENDA_TROCA.Where(dynQuery, parameters.ToArray());
            // Each column is copied into the matching property through its setter, with ID_BELTARO
            // going to PrefixoErpOrigem. LojaVenda and the state rules are not assigned, so they
            // stay null on every returned object.
            var results = _results.Select(entity0 => new LojaVendaTroca() {
                    CodigoBarra = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).CODIGO_BARRA, 
                    CodigoFilial = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).CODIGO_FILIAL, 
                    CorProduto = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).COR_PRODUTO, 
                    Custo = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).CUSTO, 
                    DataParaTransferencia = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).DATA_PARA_TRANSFERENCIA, 
                    DataVenda = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).DATA_VENDA, 
                    DescontoItem = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).DESCONTO_ITEM, 
                    FatorDescontoVenda = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).FATOR_DESCONTO_VENDA, 
                    IdVendedor = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).ID_VENDEDOR, 
                    IndicaEntregaFutura = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).INDICA_ENTREGA_FUTURA, 
                    Ipi = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).IPI, 
                    Item = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).ITEM, 
                    ItemExcluido = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).ITEM_EXCLUIDO, 
                    NaoMovimentaEstoque = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).NAO_MOVIMENTA_ESTOQUE, 
                    PrecoLiquido = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).PRECO_LIQUIDO, 
                    PrefixoErpOrigem = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).ID_BELTARO, 
                    Produto = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).PRODUTO, 
                    Qtde = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).QTDE, 
                    QtdeCancelada = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).QTDE_CANCELADA, 
                    Tamanho = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).TAMANHO, 
                    Ticket = ((global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_TROCA)(entity0)).TICKET});
            // The returned IQueryable can still be composed further (filters, ordering, paging)
            // before it runs.
            return results;
        }
        #endregion

        #region Implementation of IBusinessEntity

        /// <summary>
        /// An add hook with an empty body; adding this entity runs no extra logic here.
        /// </summary>
        public void OnAfterAdd()
        {
            
        }

        /// <summary>
        /// A delete hook with an empty body; deleting an item triggers no cascade or check from
        /// this class.
        /// </summary>
        public void OnBeforeDelete()
        {
            
        }

        /// <summary>
        /// Returns null on every call, so any caller reaching for a business context through this
        /// entity gets nothing and must handle null. It is excluded from both serializers.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        
        /// <summary>
        /// State rule for CodigoBarra, kept only in memory because IgnoreDataMember and XmlIgnore
        /// leave it out of serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoBarraStateRule
        {
            get { return _CodigoBarraStateRule; }
            set 
            {
                // The != here is whatever equality VisualStateRule defines. Without an overload it
                // compares references, so a new but identical rule object raises PropertyChanged
                // again.
                if (_CodigoBarraStateRule != value)
                {
                    _CodigoBarraStateRule = value; 
                    // Notifies through RaisePropertyChanged only; state rules do not go through
                    // ValidateProperty or the data-member changing/changed events used by the
                    // columns.
                    RaisePropertyChanged("CodigoBarraStateRule"); 
                }
            }
        }

        /// <summary>
        /// State rule for the CodigoFilial key column, stored beside the data and never sent over
        /// the wire.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }
            set 
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value; 
                    RaisePropertyChanged("CodigoFilialStateRule"); 
                }
            }
        }

        /// <summary>
        /// Paired with CorProduto; uses the same compare, store and notify pattern as every
        /// state-rule property.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CorProdutoStateRule
        {
            get { return _CorProdutoStateRule; }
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
        /// Rule for Custo. The projection never sets it, so it is null on searched instances until
        /// assigned.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CustoStateRule
        {
            get { return _CustoStateRule; }
            set 
            {
                if (_CustoStateRule != value)
                {
                    _CustoStateRule = value; 
                    RaisePropertyChanged("CustoStateRule"); 
                }
            }
        }

        /// <summary>
        /// Rule for DataParaTransferencia; changing it leaves the date value and its validation
        /// untouched.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
        /// Rule for the DataVenda key column, excluded from serialization like the others.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataVendaStateRule
        {
            get { return _DataVendaStateRule; }
            set 
            {
                if (_DataVendaStateRule != value)
                {
                    _DataVendaStateRule = value; 
                    RaisePropertyChanged("DataVendaStateRule"); 
                }
            }
        }

        /// <summary>
        /// Rule for DescontoItem, held only on this instance.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescontoItemStateRule
        {
            get { return _DescontoItemStateRule; }
            set 
            {
                if (_DescontoItemStateRule != value)
                {
                    _DescontoItemStateRule = value; 
                    RaisePropertyChanged("DescontoItemStateRule"); 
                }
            }
        }

        /// <summary>
        /// Rule for FatorDescontoVenda; assigning the same reference again is a no-op.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FatorDescontoVendaStateRule
        {
            get { return _FatorDescontoVendaStateRule; }
            set 
            {
                if (_FatorDescontoVendaStateRule != value)
                {
                    _FatorDescontoVendaStateRule = value; 
                    RaisePropertyChanged("FatorDescontoVendaStateRule"); 
                }
            }
        }

        /// <summary>
        /// Rule for PrefixoErpOrigem. The name follows the property, not the ID_BELTARO column it
        /// maps to.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrefixoErpOrigemStateRule
        {
            get { return _PrefixoErpOrigemStateRule; }
            set 
            {
                if (_PrefixoErpOrigemStateRule != value)
                {
                    _PrefixoErpOrigemStateRule = value; 
                    RaisePropertyChanged("PrefixoErpOrigemStateRule"); 
                }
            }
        }

        /// <summary>
        /// Rule for IdVendedor; null until something assigns it.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdVendedorStateRule
        {
            get { return _IdVendedorStateRule; }
            set 
            {
                if (_IdVendedorStateRule != value)
                {
                    _IdVendedorStateRule = value; 
                    RaisePropertyChanged("IdVendedorStateRule"); 
                }
            }
        }

        /// <summary>
        /// Rule for the IndicaEntregaFutura flag; raises only a plain property-changed
        /// notification.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IndicaEntregaFuturaStateRule
        {
            get { return _IndicaEntregaFuturaStateRule; }
            set 
            {
                if (_IndicaEntregaFuturaStateRule != value)
                {
                    _IndicaEntregaFuturaStateRule = value; 
                    RaisePropertyChanged("IndicaEntregaFuturaStateRule"); 
                }
            }
        }

        /// <summary>
        /// Rule for Ipi, not part of the metadata maps returned by CreateMetaDataMaps.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IpiStateRule
        {
            get { return _IpiStateRule; }
            set 
            {
                if (_IpiStateRule != value)
                {
                    _IpiStateRule = value; 
                    RaisePropertyChanged("IpiStateRule"); 
                }
            }
        }

        /// <summary>
        /// Rule for the Item key column. It has no effect on the normalization the Item getter
        /// applies.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ItemStateRule
        {
            get { return _ItemStateRule; }
            set 
            {
                if (_ItemStateRule != value)
                {
                    _ItemStateRule = value; 
                    RaisePropertyChanged("ItemStateRule"); 
                }
            }
        }

        /// <summary>
        /// Rule for ItemExcluido, stored per instance and not serialized.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ItemExcluidoStateRule
        {
            get { return _ItemExcluidoStateRule; }
            set 
            {
                if (_ItemExcluidoStateRule != value)
                {
                    _ItemExcluidoStateRule = value; 
                    RaisePropertyChanged("ItemExcluidoStateRule"); 
                }
            }
        }

        /// <summary>
        /// Rule for NaoMovimentaEstoque; uses the same guard-then-notify steps as the other rules.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NaoMovimentaEstoqueStateRule
        {
            get { return _NaoMovimentaEstoqueStateRule; }
            set 
            {
                if (_NaoMovimentaEstoqueStateRule != value)
                {
                    _NaoMovimentaEstoqueStateRule = value; 
                    RaisePropertyChanged("NaoMovimentaEstoqueStateRule"); 
                }
            }
        }

        /// <summary>
        /// Rule for PrecoLiquido; absent from both the projection and the mapping list.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrecoLiquidoStateRule
        {
            get { return _PrecoLiquidoStateRule; }
            set 
            {
                if (_PrecoLiquidoStateRule != value)
                {
                    _PrecoLiquidoStateRule = value; 
                    RaisePropertyChanged("PrecoLiquidoStateRule"); 
                }
            }
        }

        /// <summary>
        /// Rule for Produto; reassigning it raises ProdutoStateRule, not Produto.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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

        /// <summary>
        /// Rule for Qtde; the notification name is the rule's own, so bindings on Qtde itself are
        /// not refreshed.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule QtdeStateRule
        {
            get { return _QtdeStateRule; }
            set 
            {
                if (_QtdeStateRule != value)
                {
                    _QtdeStateRule = value; 
                    RaisePropertyChanged("QtdeStateRule"); 
                }
            }
        }

        /// <summary>
        /// Rule for QtdeCancelada, in-memory only.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule QtdeCanceladaStateRule
        {
            get { return _QtdeCanceladaStateRule; }
            set 
            {
                if (_QtdeCanceladaStateRule != value)
                {
                    _QtdeCanceladaStateRule = value; 
                    RaisePropertyChanged("QtdeCanceladaStateRule"); 
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho, excluded from XML and data-contract output.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TamanhoStateRule
        {
            get { return _TamanhoStateRule; }
            set 
            {
                if (_TamanhoStateRule != value)
                {
                    _TamanhoStateRule = value; 
                    RaisePropertyChanged("TamanhoStateRule"); 
                }
            }
        }

        /// <summary>
        /// Rule for the Ticket key column, the last of the 21 state-rule properties, one for each
        /// data property.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TicketStateRule
        {
            get { return _TicketStateRule; }
            set 
            {
                // The guard skips notification when the same rule is assigned again, which avoids
                // repeated PropertyChanged events.
                if (_TicketStateRule != value)
                {
                    _TicketStateRule = value; 
                    RaisePropertyChanged("TicketStateRule"); 
                }
            }
        }

        #endregion
    }
}
