/*
 * Holds one row of per-branch monitoring figures as an editable entity whose identity is the pair
 * CodigoFilial and DataMovimento, both marked [Key]. Most of its data lives in nullable int
 * counters and nullable decimal totals, each kept in a private field. The properties here expose
 * those fields through one shared setter sequence: compare, validate, raise changing, store, raise
 * changed. Attributes on the class and its members supply the serialization names, display order,
 * string lengths and required flags that other layers read. The GetIdentity snippet injected on
 * the class turns a null _codigoFilial or _origem into an empty string, which matches the rule the
 * CodigoFilial getter applies here.
 */
namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// Класс LjEtlDadosMonitoria
    /// </summary>    
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_origem == null) _origem =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLjEtlDadosMonitoriaDomainService:LxStatusRegistro];CompositionHierarchy[LjEtlDadosMonitoria];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ETL_DADOS_MONITORIA];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjEtlDadosMonitoria : Entity
    {
        /// <summary>
        /// Nullable counters. Null and 0 are separate states, and the properties pass null through
        /// untouched, so a null reads as "no value" and never as zero.
        /// </summary>
        private int? _AguardandoCanc;
        private int? _AguardandoEnvio;
        private int? _AguardandoInuti;
        private int? _AguardandoRetorno;
        /// <summary>
        /// First key part. It can still hold null until the CodigoFilial getter runs, because that
        /// getter is the only place that swaps null or empty for string.Empty.
        /// </summary>
        private string _CodigoFilial;
        private DateTime? _DataMonitoria;
        /// <summary>
        /// Second key part, and not nullable. A new instance starts at default(DateTime),
        /// 0001-01-01 00:00:00, until a value is assigned.
        /// </summary>
        private DateTime _DataMovimento;
        private int? _ErroNaInuti;
        private int? _ErroNoCanc;
        /// <summary>
        /// Unlike _CodigoFilial, this field is returned exactly as stored, so it can be read back
        /// as null.
        /// </summary>
        private string _Filial;
        private int? _NotaAprovada;
        private int? _NotaCancelada;
        private int? _NotaDenegada;
        private int? _NotaInutilizada;
        private int? _NotaNaoEnviada;
        private int? _NotaRejBeltaro;
        private int? _NotaRejSefaz;
        /// <summary>
        /// Nullable money-type value. Null and 0m are distinct states, the same as for the nullable
        /// counters.
        /// </summary>
        private decimal? _OmsFrete;
        private int? _OmsQtdeItemLoja;
        /// <summary>
        /// The class-level GetIdentity snippet replaces a null value here with an empty string on
        /// the client side.
        /// </summary>
        private string _Origem;
        private int? _QtdeAberturaCaixa;
        private int? _QtdeEcfItem;
        private int? _QtdeEcfItemCanc;
        private int? _QtdeEntradas;
        private int? _QtdeEntradasProduto;
        private int? _QtdeFechamentoCaixa;
        private int? _QtdeImpostoNf;
        private int? _QtdeImpostoSat;
        private int? _QtdeItens;
        private int? _QtdeItensCanc;
        private int? _QtdeItensEntradas;
        private int? _QtdeItensEntradasProduto;
        private int? _QtdeItensNf;
        private int? _QtdeItensNfItem;
        private int? _QtdeItensSaidas;
        private int? _QtdeItensSaidasProduto;
        private int? _QtdeItensSat;
        private int? _QtdeItensSatItem;
        private int? _QtdeLancamentoCaixa;
        private int? _QtdeLjEcfItem;
        private int? _QtdeLojaCfSat;
        private int? _QtdeLojaNotaFiscal;
        private int? _QtdePickup;
        private int? _QtdeReserve;
        private int? _QtdeRz;
        private int? _QtdeSaidas;
        private int? _QtdeSaidasProduto;
        private int? _QtdeShipFrom;
        private int? _QtdeShipTo;
        private int? _QtdeShowrooming;
        private int? _QtdeVendaProd;
        private int? _QtdeVendaProdCanc;
        private int? _QtdeVendasCanc;
        private int? _QtdeVendasFin;
        private int? _QtdeVendasNaoFin;
        /// <summary>
        /// Nullable decimal totals. Null and 0m are distinct states, as with the counters above.
        /// </summary>
        private decimal? _TotalCanceladoCaixa;
        private decimal? _TotalEcfItem;
        private decimal? _TotalEcfItemCanc;
        private decimal? _TotalEntradaCaixa;
        private decimal? _TotalEntradas;
        private decimal? _TotalEntradasProd;
        private decimal? _TotalNf;
        private decimal? _TotalNfItem;
        private decimal? _TotalParcelas;
        private decimal? _TotalPgto;
        private decimal? _TotalSaidaCaixa;
        private decimal? _TotalSaidas;
        private decimal? _TotalSaidasProd;
        private decimal? _TotalSat;
        private decimal? _TotalSatItem;
        private decimal? _TotalTroca;
        private decimal? _TotalVenda;

        private string _FiltroRep;

        private string _TabelaRep;

        #region Разметка

        /// <summary>
        /// One VisualStateRule per data field, paired by name with the field it belongs to; for
        /// example, _AguardandoCancStateRule goes with _AguardandoCanc.
        /// </summary>
        private VisualStateRule _AguardandoCancStateRule;

        private VisualStateRule _AguardandoEnvioStateRule;

        private VisualStateRule _AguardandoInutiStateRule;

        private VisualStateRule _AguardandoRetornoStateRule;

        private VisualStateRule _CodigoFilialStateRule;

        private VisualStateRule _DataMonitoriaStateRule;

        private VisualStateRule _DataMovimentoStateRule;

        private VisualStateRule _ErroNaInutiStateRule;

        private VisualStateRule _ErroNoCancStateRule;

        private VisualStateRule _FilialStateRule;

        private VisualStateRule _NotaAprovadaStateRule;

        private VisualStateRule _NotaCanceladaStateRule;

        private VisualStateRule _NotaDenegadaStateRule;

        private VisualStateRule _NotaInutilizadaStateRule;

        private VisualStateRule _NotaNaoEnviadaStateRule;

        private VisualStateRule _NotaRejBeltaroStateRule;

        private VisualStateRule _NotaRejSefazStateRule;

        private VisualStateRule _OmsFreteStateRule;

        private VisualStateRule _OmsQtdeItemLojaStateRule;

        private VisualStateRule _OrigemStateRule;

        private VisualStateRule _QtdeAberturaCaixaStateRule;

        private VisualStateRule _QtdeEcfItemStateRule;

        private VisualStateRule _QtdeEcfItemCancStateRule;

        private VisualStateRule _QtdeEntradasStateRule;

        private VisualStateRule _QtdeEntradasProdutoStateRule;

        private VisualStateRule _QtdeFechamentoCaixaStateRule;

        private VisualStateRule _QtdeImpostoNfStateRule;

        private VisualStateRule _QtdeImpostoSatStateRule;

        private VisualStateRule _QtdeItensStateRule;

        private VisualStateRule _QtdeItensCancStateRule;

        private VisualStateRule _QtdeItensEntradasStateRule;

        private VisualStateRule _QtdeItensEntradasProdutoStateRule;

        private VisualStateRule _QtdeItensNfStateRule;

        private VisualStateRule _QtdeItensNfItemStateRule;

        private VisualStateRule _QtdeItensSaidasStateRule;

        private VisualStateRule _QtdeItensSaidasProdutoStateRule;

        private VisualStateRule _QtdeItensSatStateRule;

        private VisualStateRule _QtdeItensSatItemStateRule;

        private VisualStateRule _QtdeLancamentoCaixaStateRule;

        private VisualStateRule _QtdeLjEcfItemStateRule;

        private VisualStateRule _QtdeLojaCfSatStateRule;

        private VisualStateRule _QtdeLojaNotaFiscalStateRule;

        private VisualStateRule _QtdePickupStateRule;

        private VisualStateRule _QtdeReserveStateRule;

        private VisualStateRule _QtdeRzStateRule;

        private VisualStateRule _QtdeSaidasStateRule;

        private VisualStateRule _QtdeSaidasProdutoStateRule;

        private VisualStateRule _QtdeShipFromStateRule;

        private VisualStateRule _QtdeShipToStateRule;

        private VisualStateRule _QtdeShowroomingStateRule;

        private VisualStateRule _QtdeVendaProdStateRule;

        private VisualStateRule _QtdeVendaProdCancStateRule;

        private VisualStateRule _QtdeVendasCancStateRule;

        private VisualStateRule _QtdeVendasFinStateRule;

        private VisualStateRule _QtdeVendasNaoFinStateRule;

        private VisualStateRule _TotalCanceladoCaixaStateRule;

        private VisualStateRule _TotalEcfItemStateRule;

        private VisualStateRule _TotalEcfItemCancStateRule;

        private VisualStateRule _TotalEntradaCaixaStateRule;

        private VisualStateRule _TotalEntradasStateRule;

        private VisualStateRule _TotalEntradasProdStateRule;

        private VisualStateRule _TotalNfStateRule;

        private VisualStateRule _TotalNfItemStateRule;

        private VisualStateRule _TotalParcelasStateRule;

        private VisualStateRule _TotalPgtoStateRule;

        private VisualStateRule _TotalSaidaCaixaStateRule;

        private VisualStateRule _TotalSaidasStateRule;

        private VisualStateRule _TotalSaidasProdStateRule;

        private VisualStateRule _TotalSatStateRule;

        private VisualStateRule _TotalSatItemStateRule;

        private VisualStateRule _TotalTrocaStateRule;

        private VisualStateRule _TotalVendaStateRule;

        /// <summary>
        /// These two rule fields follow the same name pairing, here with _FiltroRep and _TabelaRep.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;

        private VisualStateRule _TabelaRepStateRule;
        #endregion
        #region Свойства
		
		/// <summary>
        ///Aguardando Canc
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.AGUARDANDO_CANC]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_DADOS_MONITORIA.AGUARDANDO_CANC")]
        [XmlAttribute()]
        [Display(Name = "Aguardando Canc", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "AguardandoCanc")]
        [RoundtripOriginal()]
        [Editable(true)]

        public int? AguardandoCanc
        {
            // Returns the stored value as is, with no default applied, so an unset counter reads
            // as null.
            get
            {
                return this._AguardandoCanc;
            }
            set
            {
                // The setter acts only when the value differs, using the lifted != on int?. Going
                // from null to 3 or from 3 to null counts as a change. Going from 3 to 3 or from
                // null to null does nothing, so no validation runs and no notifications fire.
                if ((this._AguardandoCanc != value))
                {
                    // Validation comes first, so any rejection from ValidateProperty happens while
                    // the old value is still stored and before any listener hears of a change.
                    this.ValidateProperty("AguardandoCanc", value);
                    // Changing is raised before the write and Changed after it, so a handler on
                    // the first can still read the old value and a handler on the second reads the
                    // new one.
                    this.RaiseDataMemberChanging("AguardandoCanc");
                    // The field is written only between the two notifications. Assigning the field
                    // directly anywhere else would skip validation and both events.
                    this._AguardandoCanc = value;
                    this.RaiseDataMemberChanged("AguardandoCanc");
                }
            }
        }
		
		/// <summary>
        ///Aguardando Envio
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.AGUARDANDO_ENVIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_DADOS_MONITORIA.AGUARDANDO_ENVIO")]
        [XmlAttribute()]
        [Display(Name = "Aguardando Envio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "AguardandoEnvio")]
        [RoundtripOriginal()]
        [Editable(true)]

        public int? AguardandoEnvio
        {
            get
            {
                return this._AguardandoEnvio;
            }
            set
            {
                // Same guard as the other counters. For example, a value of 5 that is set to 5
                // again is ignored, while 5 set to 6 goes through the full sequence below.
                if ((this._AguardandoEnvio != value))
                {
                    // These name strings are the only link between this property and
                    // ValidateProperty and the change events, so renaming the property means
                    // updating all three strings to match.
                    this.ValidateProperty("AguardandoEnvio", value);
                    this.RaiseDataMemberChanging("AguardandoEnvio");
                    this._AguardandoEnvio = value;
                    this.RaiseDataMemberChanged("AguardandoEnvio");
                }
            }
        }
		
		/// <summary>
        ///Aguardando Inuti
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.AGUARDANDO_INUTI]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_DADOS_MONITORIA.AGUARDANDO_INUTI")]
        [XmlAttribute()]
        [Display(Name = "Aguardando Inuti", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "AguardandoInuti")]
        [RoundtripOriginal()]
        [Editable(true)]

        public int? AguardandoInuti
        {
            get
            {
                return this._AguardandoInuti;
            }
            set
            {
                // Trace from 0 to null: 0 != null is true under lifted comparison, so null is
                // validated and stored. Clearing a counter is therefore a real change, not the
                // same as setting it to zero.
                if ((this._AguardandoInuti != value))
                {
                    this.ValidateProperty("AguardandoInuti", value);
                    this.RaiseDataMemberChanging("AguardandoInuti");
                    this._AguardandoInuti = value;
                    this.RaiseDataMemberChanged("AguardandoInuti");
                }
            }
        }
		
		/// <summary>
        ///Aguardando Retorno
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.AGUARDANDO_RETORNO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_DADOS_MONITORIA.AGUARDANDO_RETORNO")]
        [XmlAttribute()]
        [Display(Name = "Aguardando Retorno", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "AguardandoRetorno")]
        [RoundtripOriginal()]
        [Editable(true)]

        public int? AguardandoRetorno
        {
            get
            {
                return this._AguardandoRetorno;
            }
            set
            {
                // Same compare-then-notify guard as the counters above. Repeated assignments of an
                // equal value, null included, leave the entity untouched.
                if ((this._AguardandoRetorno != value))
                {
                    this.ValidateProperty("AguardandoRetorno", value);
                    this.RaiseDataMemberChanging("AguardandoRetorno");
                    this._AguardandoRetorno = value;
                    this.RaiseDataMemberChanged("AguardandoRetorno");
                }
            }
        }
		
		/// <summary>
        ///Codigo Filial
        /// </summary>

        /// <summary>
        ///Primary key
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.CODIGO_FILIAL]")]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_DADOS_MONITORIA.CODIGO_FILIAL")]
        [XmlAttribute()]
        [Key()]
        [Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodigoFilial")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]

        public string CodigoFilial
        {
            get
            {
                // Reading normalizes the key. A null or empty backing value is replaced with
                // string.Empty, so callers never receive null here.
                if (ObjectExtension.IsNullOrEmpty(this._CodigoFilial))
                {
                    // This write goes straight to the field rather than through the setter. It
                    // therefore raises no change events and runs no validation, even though it
                    // turns a stored null into "".
                    this._CodigoFilial = string.Empty;
                }
                return this._CodigoFilial;
            }
            set
            {
                // String != compares contents, so assigning an equal string is ignored. If the
                // field is still null and "" is assigned, though, null != "" is true, and
                // validation and both events fire even though reads were already returning "".
                if ((this._CodigoFilial != value))
                {
                    // ValidateProperty receives the raw incoming value, null included. The setter
                    // does not normalize values the way the getter does, so a null can reach
                    // validation and be stored.
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    // Once stored, a null will be turned into string.Empty the next time the
                    // getter runs, without any notification.
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
		
		/// <summary>
        ///Data Monitoria
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.DATA_MONITORIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_DADOS_MONITORIA.DATA_MONITORIA")]
        [XmlAttribute()]
        [Display(Name = "Data Monitoria", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "DataMonitoria")]
        [RoundtripOriginal()]
        [Editable(true)]

        public DateTime? DataMonitoria
        {
            get
            {
                // Returns null when no monitoring date has been set, because the field is nullable
                // and has no default applied.
                return this._DataMonitoria;
            }
            set
            {
                // The lifted != on DateTime? compares ticks only. A value with the same ticks but
                // a different DateTimeKind counts as unchanged, so the stored Kind is kept.
                if ((this._DataMonitoria != value))
                {
                    this.ValidateProperty("DataMonitoria", value);
                    this.RaiseDataMemberChanging("DataMonitoria");
                    this._DataMonitoria = value;
                    this.RaiseDataMemberChanged("DataMonitoria");
                }
            }
        }
		
		/// <summary>
        ///Data Movimento
        /// </summary>

        /// <summary>
        ///Primary key
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.DATA_MOVIMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_DADOS_MONITORIA.DATA_MOVIMENTO")]
        [XmlAttribute()]
        [Key()]
        [Display(Name = "Data Movimento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DataMovimento")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]

        public DateTime DataMovimento
        {
            get
            {
                // The type cannot be null, so an unset value reads as default(DateTime) rather
                // than as missing.
                return this._DataMovimento;
            }
            set
            {
                // Same tick-only DateTime comparison, but with no null case. Two values that
                // differ only in Kind skip the whole update sequence.
                if ((this._DataMovimento != value))
                {
                    // Callers cannot pass null here, so an unset date reaches validation as
                    // default(DateTime). The required check therefore sees a value, not an absent
                    // one.
                    this.ValidateProperty("DataMovimento", value);
                    this.RaiseDataMemberChanging("DataMovimento");
                    this._DataMovimento = value;
                    this.RaiseDataMemberChanged("DataMovimento");
                }
            }
        }
		
		/// <summary>
        ///Erro Na Inuti
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.ERRO_NA_INUTI]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_DADOS_MONITORIA.ERRO_NA_INUTI")]
        [XmlAttribute()]
        [Display(Name = "Erro Na Inuti", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "ErroNaInuti")]
        [RoundtripOriginal()]
        [Editable(true)]

        public int? ErroNaInuti
        {
            get
            {
                return this._ErroNaInuti;
            }
            set
            {
                // Trace from 2 to 0: 2 != 0 is true, so the zero is validated and stored. The
                // stored zero stays distinct from null.
                if ((this._ErroNaInuti != value))
                {
                    this.ValidateProperty("ErroNaInuti", value);
                    this.RaiseDataMemberChanging("ErroNaInuti");
                    this._ErroNaInuti = value;
                    this.RaiseDataMemberChanged("ErroNaInuti");
                }
            }
        }
		
		/// <summary>
        ///Erro No Canc
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.ERRO_NO_CANC]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_DADOS_MONITORIA.ERRO_NO_CANC")]
        [XmlAttribute()]
        [Display(Name = "Erro No Canc", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "ErroNoCanc")]
        [RoundtripOriginal()]
        [Editable(true)]

        public int? ErroNoCanc
        {
            get
            {
                return this._ErroNoCanc;
            }
            set
            {
                // The same validate-then-notify order applies. With no change, neither event
                // fires, so listeners only ever hear about real transitions.
                if ((this._ErroNoCanc != value))
                {
                    this.ValidateProperty("ErroNoCanc", value);
                    this.RaiseDataMemberChanging("ErroNoCanc");
                    this._ErroNoCanc = value;
                    this.RaiseDataMemberChanged("ErroNoCanc");
                }
            }
        }
		
		/// <summary>
        ///Filial
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.FILIAL]")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_DADOS_MONITORIA.FILIAL")]
        [XmlAttribute()]
        [Display(Name = "Filial", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "Filial")]
        [RoundtripOriginal()]
        [Editable(true)]

        public string Filial
        {
            get
            {
                // No normalization here, unlike CodigoFilial, so an unset Filial reads as null and
                // callers must allow for that.
                return this._Filial;
            }
            set
            {
                // String equality is ordinal and case-sensitive. Changing "Loja" to "loja" counts
                // as a change, so it is validated and both events are raised.
                if ((this._Filial != value))
                {
                    // The BeltaroStringLength(25) rule is enforced here, before the write; a
                    // longer name is rejected and the previous value is kept.
                    this.ValidateProperty("Filial", value);
                    // The changing notice goes out only after validation has accepted the value,
                    // matching the order used by every other setter in this class.
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    // Raised only after the field holds the new value, so a handler that reads
                    // Filial sees the updated text.
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
		#endregion
}
}
