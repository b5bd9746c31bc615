/*
 * Holds one record as a change-tracked Entity: private fields store every value, and each
 * property's getter returns its field while its setter acts only when the incoming value differs
 * from the stored one. An accepted change runs four steps in a fixed order: ValidateProperty,
 * RaiseDataMemberChanging, the field assignment, then RaiseDataMemberChanged. Each property's
 * attributes give its serialized name, display label and order, editability, and an EdmKey and
 * FilterDataKey naming an LJV_ATENDIMENTO_ITEM column; string properties also carry a length
 * limit. Getters only read fields, so reading a property never raises a notification.
 */
#region Directives

using System;
using Beltaro.Data;
using BM = SolsaDex.BM;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

#endregion

namespace SolsaDex.BV.LjvEtlAtendimento
{
    #region Entity Class

    /// <summary>
    /// Class Etl01_LjvAtendimentoItemParentComposition
    ///
    /// </summary>
    public partial class Etl01_LjvAtendimentoItemParentComposition : Entity
    {

        #region Declarations

        /// <summary>
        /// Reference-type fields like this start as null, so a new instance reports null for every
        /// string property until its setter runs; the FunctionalPoint entry IsNull[true] marks the
        /// ChannelId column as nullable.
        /// </summary>
        private System.String _ChannelId;
        private System.String _CodBeneficioFiscal;
        private System.String _CodCest;
        private System.String _CodCfop;
        private System.String _CodClassifFiscal;
        private System.String _CodFiscalOrigem;
        private System.String _CodigoBarra;
        private System.String _CodigoEpc;
        private System.String _CodLojaDestino;
        /// <summary>
        /// Nullable fields start as null rather than a default date or zero, so a record can tell a
        /// value that was never set apart from a real zero; DataEnvioEpc and DescontoItem expose
        /// this field and the next one.
        /// </summary>
        private System.Nullable<DateTime> _DataEnvioEpc;
        private System.Nullable<System.Decimal> _DescontoItem;
        private System.String _DescSkuExterno;
        private System.String _DocumentoOrigem;
        private System.String _EcommerceOrderGroup;
        private System.String _EcommerceOrderId;
        private System.Nullable<System.Boolean> _EnvioEpc;
        /// <summary>
        /// Non-nullable value-type fields start at their type's default until assigned: Guid.Empty
        /// here and in _IdAtendimentoItem and _IdCaixaCtrl, false for the plain Boolean flags, and
        /// 0 for the Byte, Int16, Int32 and Decimal fields such as _SeqItem and _QtdeItem.
        /// </summary>
        private System.Guid _IdAtendimento;
        private System.Guid _IdAtendimentoItem;
        private System.Nullable<System.Guid> _IdAtendimentoItemRef;
        private System.Nullable<System.Guid> _IdCaixaRecebimentoStr;
        private System.Nullable<System.Int16> _IdMotivoCancelamento;
        private System.Nullable<System.Guid> _IdPedido;
        private System.Nullable<System.Guid> _IdPedidoItem;
        private System.Nullable<System.Int32> _IdRemarcacao;
        private System.Nullable<System.Int32> _IdSku;
        private System.Nullable<System.Int32> _IdSkuExterno;
        private System.String _IdSkuOms;
        private System.Nullable<System.Int32> _IdSkuSolicitado;
        private System.Nullable<System.Int32> _IdStkDeposito;
        private System.Boolean _IndicaBrinde;
        private System.Boolean _IndicaItemFiscal;
        private System.Boolean _IndicaItemPedido;
        private System.Boolean _IndicaItemVenda;
        private System.Boolean _IndicaPresente;
        private System.Boolean _ItemCancelado;
        private System.Boolean _ItemCanceladoEcf;
        private System.Byte _LxTipoItem;
        private System.String _NumeroSerie;
        private System.String _ObservacaoEpc;
        private System.String _ObsFiscalItem;
        private System.Nullable<System.Decimal> _PorcentagemItemRateio;
        private System.Nullable<System.Decimal> _PrecoBrutoItem;
        private System.Decimal _QtdeItem;
        private System.Int16 _SeqItem;
        private System.Int16 _SeqItemEcf;
        private System.Nullable<System.Decimal> _TaxaManuseio;
        private System.String _TransactionNumber;
        private System.String _Unidade;
        private System.Nullable<System.Decimal> _ValorAcrescimoSubtotalRateio;
        private System.Nullable<System.Decimal> _ValorDescontoSubtotalRateio;
        private System.Nullable<System.Decimal> _ValorFrete;
        private System.Nullable<System.Decimal> _ValorItem;
        private System.Nullable<System.Decimal> _ValorLiquidoPago;
        private System.Nullable<System.Int32> _Volume;
        private System.Boolean _AtendimentoCancelado;
        private System.Boolean _AtendimentoCanceladoEcf;
        private System.String _CnpjIntermediador;
        private System.Int32 _CodigoLoja;
        private System.String _CpfCnpj;
        /// <summary>
        /// DateTime is not nullable here, so an unassigned instance holds DateTime.MinValue rather
        /// than null, unlike _DataHoraAlteracao and the other nullable times beside it.
        /// </summary>
        private System.DateTime _DataAtendimento;
        private System.Nullable<DateTime> _DataHoraAlteracao;
        private System.Nullable<DateTime> _DataHoraCancelamento;
        private System.Nullable<DateTime> _HoraFim;
        private System.Nullable<DateTime> _HoraInicio;
        private System.Nullable<System.Guid> _IdAtendimentoDevolucao;
        private System.Guid _IdCaixaCtrl;
        private System.Nullable<System.Int32> _IdCanalVendaLoja;
        private System.Nullable<System.Int64> _IdCrmPfj;
        private System.Nullable<System.Guid> _IdEcfOperacao;
        private System.String _IdentificadorMobile;
        private System.Nullable<System.Int32> _IdFilialPfj;
        private System.Int32 _IdGpecon;
        private System.String _IdIntegracaoReshop;
        private System.Nullable<System.Int16> _IdMotivoDevolucao;
        private System.Nullable<System.Int32> _IdOperacaoVenda;
        private System.Nullable<System.Int32> _IdTabPreco;
        private System.Nullable<System.Boolean> _IndicaFalhaOperacaoReshop;
        private System.Nullable<System.Boolean> _IndicaSomenteTroca;
        private System.Boolean _IndicaUpSell;
        private System.Byte _LxAtendimentoOrigem;
        private System.Byte _LxPedidoOrigem;
        private System.Byte _LxStatusAtendimento;
        private System.Byte _LxStatusRegistro;
        private System.Byte _LxTipoAtendimento;
        private System.Byte _LxTipoFiscal;
        private System.Byte _LxTipoOms;
        private System.String _NumeroAtendimento;
        private System.Nullable<System.Decimal> _QtdeMercadoriaServico;
        private System.Nullable<System.Int32> _TempoTotal;
        private System.Nullable<System.Decimal> _ValorAcrescimoSubtotal;
        private System.Nullable<System.Decimal> _ValorCupomFiscal;
        private System.Nullable<System.Decimal> _ValorDescontoItens;
        private System.Nullable<System.Decimal> _ValorDescontoSubtotal;
        private System.Nullable<System.Decimal> _ValorImpostoAgregado;
        private System.Nullable<System.Decimal> _ValorItensPedido;
        private System.Nullable<System.Decimal> _ValorItensRecebimento;
        private System.Nullable<System.Decimal> _ValorItensValePresente;
        private System.Nullable<System.Decimal> _ValorMercadoriaServico;
        private System.Nullable<System.Decimal> _ValorTotal;
        #endregion

        #region Properties

        /// <summary>
        /// Property ChannelId
        ///
        /// </summary>
        [DataMember(Name="ChannelId", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Channel Id", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.CHANNEL_ID];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.CHANNEL_ID")]
        public System.String ChannelId
        {
            // Returns the stored field with no conversion, check or notification, so repeated
            // reads are cheap and never change state.
            get
            {
                return this._ChannelId;
            }
            set
            {
                // String != compares by value with ordinal rules, so assigning an equal string
                // built elsewhere does nothing: no validation and no events. Assigning null when
                // the field is already null is skipped the same way.
                if (_ChannelId != value)
                {
                    // The property name is passed as a string literal, which the compiler does not
                    // tie to the property; a rename must update this call and both Raise calls
                    // together, or they will refer to a different name.
                    ValidateProperty("ChannelId", value);
                    // Raised while the field still holds the old value, so a handler that reads
                    // ChannelId at this point gets the previous value.
                    RaiseDataMemberChanging("ChannelId");
                    // The field changes only between the two notifications, which is what lets
                    // listeners capture a before and an after value.
                    this._ChannelId = value;
                    // Raised after the assignment, so handlers now read the new value; swapping
                    // this line with the one above would report a change before it happened.
                    RaiseDataMemberChanged("ChannelId");
                }
            }
        }
        /// <summary>
        /// Property CodBeneficioFiscal
        ///
        /// </summary>
        [DataMember(Name="CodBeneficioFiscal", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Beneficio Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_BENEFICIO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.COD_BENEFICIO_FISCAL")]
        public System.String CodBeneficioFiscal
        {
            get
            {
                return this._CodBeneficioFiscal;
            }
            set
            {
                // Trace: with the field null, assigning "X1" compares unequal and runs all four
                // steps; assigning "X1" again compares equal and the setter returns without
                // raising anything.
                if (_CodBeneficioFiscal != value)
                {
                    // The length limit of 10 from BeltaroStringLength is checked during
                    // validation. An 11-character code is rejected before assignment, leaving the
                    // old value in place.
                    ValidateProperty("CodBeneficioFiscal", value);
                    // Reached only if ValidateProperty returned normally; an exception from it
                    // ends the setter before any notification or assignment.
                    RaiseDataMemberChanging("CodBeneficioFiscal");
                    // Plain field write with no trimming or case change, so exactly the string
                    // passed in is what the getter later returns.
                    this._CodBeneficioFiscal = value;
                    // The name passed to both Raise calls matches the one given to
                    // ValidateProperty, so all three steps refer to the same member.
                    RaiseDataMemberChanged("CodBeneficioFiscal");
                }
            }
        }
        /// <summary>
        /// Property CodCest
        ///
        /// </summary>
        [DataMember(Name="CodCest", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Cest", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_CEST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.COD_CEST")]
        public System.String CodCest
        {
            get
            {
                return this._CodCest;
            }
            set
            {
                // A difference in case alone makes strings unequal: with "ab" stored, assigning
                // "AB" runs validation and raises both events.
                if (_CodCest != value)
                {
                    ValidateProperty("CodCest", value);
                    RaiseDataMemberChanging("CodCest");
                    this._CodCest = value;
                    // One Changed event is raised for each accepted assignment; setting the same
                    // value twice raises it only once.
                    RaiseDataMemberChanged("CodCest");
                }
            }
        }
        /// <summary>
        /// Property CodCfop
        ///
        /// </summary>
        [DataMember(Name="CodCfop", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Cfop", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.COD_CFOP")]
        public System.String CodCfop
        {
            // The BeltaroStringLength(10) attribute and the Precision[10:0] entry in the
            // FunctionalPoint string state the same width, so a change to the column size needs
            // the same edit in both.
            get
            {
                return this._CodCfop;
            }
            set
            {
                // An empty string and null are unequal here, so clearing the field with "" when it
                // holds null runs the full sequence and stores "", not null.
                if (_CodCfop != value)
                {
                    ValidateProperty("CodCfop", value);
                    RaiseDataMemberChanging("CodCfop");
                    this._CodCfop = value;
                    RaiseDataMemberChanged("CodCfop");
                }
            }
        }
        /// <summary>
        /// Property CodClassifFiscal
        ///
        /// </summary>
        [DataMember(Name="CodClassifFiscal", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Classif Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.COD_CLASSIF_FISCAL")]
        public System.String CodClassifFiscal
        {
            // Display Order is 2 here, while several neighbouring properties share Order 1, so
            // Order alone does not give these properties a unique sequence.
            get
            {
                return this._CodClassifFiscal;
            }
            set
            {
                // Leading or trailing spaces count: " 12" and "12" are unequal, so adding padding
                // to a stored value is treated as a real change.
                if (_CodClassifFiscal != value)
                {
                    ValidateProperty("CodClassifFiscal", value);
                    RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }
        /// <summary>
        /// Property CodFiscalOrigem
        ///
        /// </summary>
        [DataMember(Name="CodFiscalOrigem", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Fiscal Origem", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_FISCAL_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.COD_FISCAL_ORIGEM")]
        public System.String CodFiscalOrigem
        {
            // BeltaroStringLength(5) gives this property the narrowest limit among the string
            // properties shown, matching its Precision[5:0] entry.
            get
            {
                return this._CodFiscalOrigem;
            }
            set
            {
                if (_CodFiscalOrigem != value)
                {
                    // The value checked is the raw incoming string, before it is stored, so the
                    // check applies to exactly what would be assigned.
                    ValidateProperty("CodFiscalOrigem", value);
                    RaiseDataMemberChanging("CodFiscalOrigem");
                    this._CodFiscalOrigem = value;
                    RaiseDataMemberChanged("CodFiscalOrigem");
                }
            }
        }
        /// <summary>
        /// Property CodigoBarra
        ///
        /// </summary>
        [DataMember(Name="CodigoBarra", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Codigo Barra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.CODIGO_BARRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.CODIGO_BARRA")]
        public System.String CodigoBarra
        {
            // The getter adds no formatting; any barcode normalisation has to happen before the
            // setter is called.
            get
            {
                return this._CodigoBarra;
            }
            set
            {
                if (_CodigoBarra != value)
                {
                    // Every accepted change produces exactly one Changing and one Changed for
                    // "CodigoBarra", in that order, so a listener can pair them.
                    ValidateProperty("CodigoBarra", value);
                    RaiseDataMemberChanging("CodigoBarra");
                    this._CodigoBarra = value;
                    RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }
        /// <summary>
        /// Property CodigoEpc
        ///
        /// </summary>
        [DataMember(Name="CodigoEpc", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Codigo Epc", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(30)]
        [FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.CODIGO_EPC];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.CODIGO_EPC")]
        public System.String CodigoEpc
        {
            get
            {
                return this._CodigoEpc;
            }
            set
            {
                // The comparison runs before anything else, so an unchanged value skips validation
                // entirely, even if that value would now fail validation.
                if (_CodigoEpc != value)
                {
                    ValidateProperty("CodigoEpc", value);
                    RaiseDataMemberChanging("CodigoEpc");
                    this._CodigoEpc = value;
                    // After this line the getter and any handler of the Changed event both see the
                    // new value.
                    RaiseDataMemberChanged("CodigoEpc");
                }
            }
        }
        /// <summary>
        /// Property CodLojaDestino
        ///
        /// </summary>
        [DataMember(Name="CodLojaDestino", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Loja Destino", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_LOJA_DESTINO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.COD_LOJA_DESTINO")]
        public System.String CodLojaDestino
        {
            // Although the column holds a store code, this property is a string limited to 20
            // characters, so numeric-looking values keep any leading zeros as typed.
            get
            {
                return this._CodLojaDestino;
            }
            set
            {
                if (_CodLojaDestino != value)
                {
                    // Runs for the changed value only; the setter makes no other property change,
                    // so each property is validated on its own.
                    ValidateProperty("CodLojaDestino", value);
                    RaiseDataMemberChanging("CodLojaDestino");
                    this._CodLojaDestino = value;
                    RaiseDataMemberChanged("CodLojaDestino");
                }
            }
        }
        /// <summary>
        /// Property DataEnvioEpc
        ///
        /// </summary>
        [DataMember(Name="DataEnvioEpc", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Envio Epc", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.DATA_ENVIO_EPC];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.DATA_ENVIO_EPC")]
        public System.Nullable<DateTime> DataEnvioEpc
        {
            get
            {
                return this._DataEnvioEpc;
            }
            set
            {
                // Lifted != on Nullable<DateTime>: null against null is equal and skipped, while
                // null against a date, in either direction, runs the full sequence. Two dates
                // compare by ticks only, so the same clock time with a different Kind counts as
                // equal and the new Kind is not stored.
                if (_DataEnvioEpc != value)
                {
                    // Unlike the string properties around it, this property has no
                    // BeltaroStringLength attribute; its FunctionalPoint entry lists
                    // DataFormatString[d] and a DateTimeTextBox.
                    ValidateProperty("DataEnvioEpc", value);
                    RaiseDataMemberChanging("DataEnvioEpc");
                    this._DataEnvioEpc = value;
                    // Raised once per accepted change, including a change from a date to null.
                    RaiseDataMemberChanged("DataEnvioEpc");
                }
            }
        }
        /// <summary>
        /// Property DescontoItem
        ///
        /// </summary>
        [DataMember(Name="DescontoItem", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desconto Item", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM")]
        public System.Nullable<System.Decimal> DescontoItem
        {
            get
            {
                return this._DescontoItem;
            }
            set
            {
                // Decimal equality compares numeric value, not scale: with 10.0m stored, assigning
                // 10.00m compares equal, nothing is raised, and the field keeps 10.0m with one
                // decimal place. Null against 0m is unequal, so setting zero on an empty field
                // runs the full sequence.
                if (_DescontoItem != value)
                {
                    // The attributes list Precision[14:2] and DataFormatString[N2] for this
                    // property; the setter itself does not round, so a value such as 1.005m is
                    // stored exactly as passed.
                    ValidateProperty("DescontoItem", value);
                    RaiseDataMemberChanging("DescontoItem");
                    this._DescontoItem = value;
                    // Handlers of this event see the stored decimal exactly as it was assigned,
                    // with its scale preserved.
                    RaiseDataMemberChanged("DescontoItem");
                }
            }
        }
        /// <summary>
        /// Property DescSkuExterno
        ///
        /// </summary>
        [DataMember(Name="DescSkuExterno", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Sku Externo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.DESC_SKU_EXTERNO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.DESC_SKU_EXTERNO")]
        public System.String DescSkuExterno
        {
            // With BeltaroStringLength(120), this is the widest string limit among the properties
            // shown.
            get
            {
                return this._DescSkuExterno;
            }
            set
            {
                // null and "" are distinct here as well, so switching between them counts as a
                // change and raises events.
                if (_DescSkuExterno != value)
                {
                    ValidateProperty("DescSkuExterno", value);
                    RaiseDataMemberChanging("DescSkuExterno");
                    this._DescSkuExterno = value;
                    // Changed is raised after the assignment, so code that reacts to it can read
                    // DescSkuExterno and get the new text.
                    RaiseDataMemberChanged("DescSkuExterno");
                }
            }
        }
        /// <summary>
        /// Property DocumentoOrigem
        ///
        /// </summary>
        [DataMember(Name="DocumentoOrigem", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Documento Origem", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.DOCUMENTO_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.DOCUMENTO_ORIGEM")]
        public System.String DocumentoOrigem
        {
            // The 100-character limit in BeltaroStringLength matches the Precision[100:0] entry in
            // FunctionalPoint.
            get
            {
                return this._DocumentoOrigem;
            }
            set
            {
                // An assignment equal to the stored value returns at once, so setting this
                // property in a loop with an unchanged value costs only the comparison.
                if (_DocumentoOrigem != value)
                {
                    ValidateProperty("DocumentoOrigem", value);
                    RaiseDataMemberChanging("DocumentoOrigem");
                    this._DocumentoOrigem = value;
                    RaiseDataMemberChanged("DocumentoOrigem");
                }
            }
        }
        /// <summary>
        /// Property EcommerceOrderGroup
        ///
        /// </summary>
        [DataMember(Name="EcommerceOrderGroup", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Ecommerce Order Group", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(50)]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ECOMMERCE_ORDER_GROUP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.ECOMMERCE_ORDER_GROUP")]
        public System.String EcommerceOrderGroup
        {
            // Display Order 9 is shared with DataEnvioEpc, so Order does not place these two
            // properties relative to each other.
            get
            {
                return this._EcommerceOrderGroup;
            }
            set
            {
                // As in every setter in this class, equal strings short-circuit, so re-applying
                // the same order group raises nothing.
                if (_EcommerceOrderGroup != value)
                {
                    // Validation receives the candidate value while the field still holds the old
                    // one, so a check that compares old and new values can read both.
                    ValidateProperty("EcommerceOrderGroup", value);
                    RaiseDataMemberChanging("EcommerceOrderGroup");
                    this._EcommerceOrderGroup = value;
                    // Ends the same four-step sequence every setter uses; a new property added to
                    // the class needs the same calls in the same order to behave like the rest.
                    RaiseDataMemberChanged("EcommerceOrderGroup");
                }
            }
        }
        #endregion
    }
    #endregion
}
