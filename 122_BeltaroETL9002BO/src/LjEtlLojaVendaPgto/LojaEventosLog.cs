/*
 * Defines LojaEventosLog, an entity over the LOJA_EVENTOS_LOG set of the POS9502 model, keyed by
 * CodigoFilial, DataEvento, IdEvento and Terminal. Each data property checks for a real change,
 * validates the incoming value, and raises changing and changed notifications around the store.
 * Its attributes carry serialization, display, length and mapping metadata. CreateMetaDataMaps
 * ties fifteen of the properties to their table columns. Two computed properties, FiltroRep and
 * TabelaRep, expose a record key string and the table name, and the static OnSearching hook joins
 * on them to narrow a query to rows listed in LJ_ETL_REPOSITORIO during an incremental export. A
 * parallel set of VisualStateRule properties holds per-field UI state and is left out of
 * serialization.
 */
#region Espaco de nomes

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;

#endregion Espaco de nomes

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    # region Atributos

    // The four PrimaryKeys columns match the four properties marked [Key] below and the four maps
    // with IsKey = true in CreateMetaDataMaps, so a change to the key has to be made in all three
    // places. The InjectClientsideCode attribute carries a GetIdentity snippet that replaces null
    // filial and terminal fields with String.Empty, the same rule the CodigoFilial and Terminal
    // getters apply.
    [BeltaroPublicationView(EdmName = "Beltaro.POS9502.EDM.POS9502", PrimaryKeys = "LOJA_EVENTOS_LOG.CODIGO_FILIAL,LOJA_EVENTOS_LOG.DATA_EVENTO,LOJA_EVENTOS_LOG.ID_EVENTO,LOJA_EVENTOS_LOG.TERMINAL", IsUpdatable = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaEventosLog];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_EVENTOS_LOG];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_terminal == null) _terminal =  String.Empty;")]
    # endregion Atributos
    [Serializable]
    [DataContract(IsReference=false, Name="LojaEventosLog")]
    public class LojaEventosLog : Entity
    {
        /// <summary>
        /// Backing fields for the data properties. In this class each one is written only by its
        /// setter, except _CodigoFilial and _Terminal, which their getters also overwrite with
        /// String.Empty.
        /// </summary>
        private string _CodigoCliente;
        /// <summary>
        /// _CodigoFilial, _DataEvento, _IdEvento and _Terminal back the four key properties.
        /// </summary>
        private string _CodigoFilial;
        private string _CodigoGerente;
        private string _CodigoVendedor;
        /// <summary>
        /// _DataEvento is a non-nullable DateTime, so it holds DateTime.MinValue until it is set,
        /// while _DataItem and _DataParaTransferencia start as null.
        /// </summary>
        private DateTime _DataEvento;
        private DateTime? _DataItem;
        private DateTime? _DataParaTransferencia;
        private string _Historico;
        /// <summary>
        /// A byte, so the event id can only range from 0 to 255.
        /// </summary>
        private byte _IdEvento;
        private string _LancamentoCaixa;
        private string _Terminal;
        private string _Ticket;
        /// <summary>
        /// An Int16 field, so values range from -32768 to 32767; as a value type it starts at 0.
        /// </summary>
        private Int16 _TipoEvento;
        /// <summary>
        /// Nullable decimals, so null and 0 are separate states for ValorAtual and ValorOriginal.
        /// </summary>
        private Decimal? _ValorAtual;
        private Decimal? _ValorOriginal;
        /// <summary>
        /// _FiltroRep and _TabelaRep back the computed properties that OnSearching joins against
        /// the repository set. They have no column map in CreateMetaDataMaps.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        #region Property Rules for Silverlight

        /// <summary>
        /// One VisualStateRule per data property, named after it. These back the StateRule
        /// properties at the end of the class.
        /// </summary>
        private VisualStateRule _CodigoClienteStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _CodigoGerenteStateRule;
        private VisualStateRule _CodigoVendedorStateRule;
        private VisualStateRule _DataEventoStateRule;
        private VisualStateRule _DataItemStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _HistoricoStateRule;
        private VisualStateRule _IdEventoStateRule;
        private VisualStateRule _LancamentoCaixaStateRule;
        private VisualStateRule _TerminalStateRule;
        private VisualStateRule _TicketStateRule;
        private VisualStateRule _TipoEventoStateRule;
        private VisualStateRule _ValorAtualStateRule;
        private VisualStateRule _ValorOriginalStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        #endregion Property Rules for Silverlight

        # region property: CodigoCliente
        /// <summary>
        /// Optional string. BeltaroStringLength(20) agrees with Precision[20:0] in the
        /// FunctionalPoint text. Like every data property here, the setter does nothing when the
        /// value is unchanged, so assigning the same text again neither validates nor raises
        /// events.
        /// </summary>
        [DataMember(Name="CodigoCliente", EmitDefaultValue=true)]
        [Display(Name = "Codigo Cliente", AutoGenerateField = true, Description = "", Order = 1, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_EVENTOS_LOG.CODIGO_CLIENTE", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_EVENTOS_LOG.CODIGO_CLIENTE]")]
        [RoundtripOriginal]
        [BeltaroStringLength(20)]
        public  string CodigoCliente
        {
            get { return _CodigoCliente; }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // counts as no change.
                if (_CodigoCliente != value)
                {
                    // Validation runs before anything is stored, while the field still holds the
                    // old value. The changing notification is raised before the assignment and the
                    // changed notification after it, so a read of the property during the first
                    // one still gets the previous value. Keep this order when editing any setter
                    // below.
                    this.ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    _CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }
        # endregion property: CodigoCliente

        # region property: CodigoFilial
        /// <summary>
        /// Key part, required on the wire (IsRequired = true), up to 6 characters. Unlike the plain
        /// properties, its getter turns a null or empty field into String.Empty before returning
        /// it.
        /// </summary>
        [DataMember(IsRequired = true, Name="CodigoFilial", EmitDefaultValue=true)]
        [Display(Name = "Codigo Filial", AutoGenerateField = true, Description = "", Order = 2, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_EVENTOS_LOG.CODIGO_FILIAL", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_EVENTOS_LOG.CODIGO_FILIAL]")]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        public  string CodigoFilial
        {
            get
            {
                // The getter writes the field directly, so this normalisation skips validation and
                // raises no notifications. Example: on a fresh entity the field is null and a read
                // returns "". A later assignment of "" then equals the stored value and raises
                // nothing. Assigning "" before any read compares it against null and does raise
                // both notifications.
                if (_CodigoFilial.IsNullOrEmpty())
                {
                	_CodigoFilial = String.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                // The comparison uses the raw field, which may still be null if the getter has not
                // run yet.
                if (_CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        # endregion property: CodigoFilial

        # region property: CodigoGerente
        /// <summary>
        /// Optional, up to 4 characters (BeltaroStringLength(4), Precision[4:0]). The plain
        /// pass-through getter can return null.
        /// </summary>
        [DataMember(Name="CodigoGerente", EmitDefaultValue=true)]
        [Display(Name = "Codigo Gerente", AutoGenerateField = true, Description = "", Order = 3, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_EVENTOS_LOG.CODIGO_GERENTE", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_EVENTOS_LOG.CODIGO_GERENTE]")]
        [RoundtripOriginal]
        [BeltaroStringLength(4)]
        public  string CodigoGerente
        {
            get { return _CodigoGerente; }
            set
            {
                if (_CodigoGerente != value)
                {
                    this.ValidateProperty("CodigoGerente", value);
                    this.RaiseDataMemberChanging("CodigoGerente");
                    _CodigoGerente = value;
                    this.RaiseDataMemberChanged("CodigoGerente");
                }
            }
        }
        # endregion property: CodigoGerente

        # region property: CodigoVendedor
        /// <summary>
        /// Same shape as CodigoGerente: optional, length 4, and the getter returns the field as
        /// stored, null included.
        /// </summary>
        [DataMember(Name="CodigoVendedor", EmitDefaultValue=true)]
        [Display(Name = "Codigo Vendedor", AutoGenerateField = true, Description = "", Order = 4, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_EVENTOS_LOG.CODIGO_VENDEDOR", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_EVENTOS_LOG.CODIGO_VENDEDOR]")]
        [RoundtripOriginal]
        [BeltaroStringLength(4)]
        public  string CodigoVendedor
        {
            get { return _CodigoVendedor; }
            set
            {
                if (_CodigoVendedor != value)
                {
                    this.ValidateProperty("CodigoVendedor", value);
                    this.RaiseDataMemberChanging("CodigoVendedor");
                    _CodigoVendedor = value;
                    this.RaiseDataMemberChanged("CodigoVendedor");
                }
            }
        }
        # endregion property: CodigoVendedor

        # region property: DataEvento
        /// <summary>
        /// Key part and required. DataFormatString[d] in the metadata selects a short date display.
        /// The column also feeds FiltroRep, which keeps only its day, month and year, so the time
        /// of day plays no part in the repository match.
        /// </summary>
        [DataMember(IsRequired = true, Name="DataEvento", EmitDefaultValue=true)]
        [Display(Name = "Data Evento", AutoGenerateField = true, Description = "", Order = 5, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_EVENTOS_LOG.DATA_EVENTO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_EVENTOS_LOG.DATA_EVENTO]")]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public  DateTime DataEvento
        {
            get { return _DataEvento; }
            set
            {
                // DateTime equality compares ticks. A value that differs only in time of day still
                // counts as a change here, even though FiltroRep renders both the same.
                if (_DataEvento != value)
                {
                    this.ValidateProperty("DataEvento", value);
                    this.RaiseDataMemberChanging("DataEvento");
                    _DataEvento = value;
                    this.RaiseDataMemberChanged("DataEvento");
                }
            }
        }
        # endregion property: DataEvento

        # region property: DataItem
        /// <summary>
        /// Optional date. EmitDefaultValue=true keeps the member in DataContract output even when
        /// it is null.
        /// </summary>
        [DataMember(Name="DataItem", EmitDefaultValue=true)]
        [Display(Name = "Data Item", AutoGenerateField = true, Description = "", Order = 6, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_EVENTOS_LOG.DATA_ITEM", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_EVENTOS_LOG.DATA_ITEM]")]
        [RoundtripOriginal]
        public  DateTime? DataItem
        {
            get { return _DataItem; }
            set
            {
                // Lifted comparison on DateTime?: null to null is no change, while null to a
                // value, or a value to null, is a change.
                if (_DataItem != value)
                {
                    this.ValidateProperty("DataItem", value);
                    this.RaiseDataMemberChanging("DataItem");
                    _DataItem = value;
                    this.RaiseDataMemberChanged("DataItem");
                }
            }
        }
        # endregion property: DataItem

        # region property: DataParaTransferencia
        /// <summary>
        /// Optional date with the same change rules as DataItem. It is the last entry added in
        /// CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [Display(Name = "Data Para Transferencia", AutoGenerateField = true, Description = "", Order = 7, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_EVENTOS_LOG.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_EVENTOS_LOG.DATA_PARA_TRANSFERENCIA]")]
        [RoundtripOriginal]
        public  DateTime? DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
                if (_DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        # endregion property: DataParaTransferencia

        # region property: Historico
        /// <summary>
        /// Optional free text of up to 250 characters (Precision[250:0]), the longest string
        /// property on the entity.
        /// </summary>
        [DataMember(Name="Historico", EmitDefaultValue=true)]
        [Display(Name = "Historico", AutoGenerateField = true, Description = "", Order = 8, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_EVENTOS_LOG.HISTORICO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_EVENTOS_LOG.HISTORICO]")]
        [RoundtripOriginal]
        [BeltaroStringLength(250)]
        public  string Historico
        {
            get { return _Historico; }
            set
            {
                if (_Historico != value)
                {
                    this.ValidateProperty("Historico", value);
                    this.RaiseDataMemberChanging("Historico");
                    _Historico = value;
                    this.RaiseDataMemberChanged("Historico");
                }
            }
        }
        # endregion property: Historico

        # region property: IdEvento
        /// <summary>
        /// Key part stored as a byte. Precision[3:0] allows three digits, but the type caps the
        /// value at 255. FiltroRep renders it through StringConvert and Trim, so id 7 appears as
        /// ID_EVENTO=7, with no padding.
        /// </summary>
        [DataMember(IsRequired = true, Name="IdEvento", EmitDefaultValue=true)]
        [Display(Name = "Id Evento", AutoGenerateField = true, Description = "", Order = 9, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_EVENTOS_LOG.ID_EVENTO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_EVENTOS_LOG.ID_EVENTO]")]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public  byte IdEvento
        {
            get { return _IdEvento; }
            set
            {
                if (_IdEvento != value)
                {
                    this.ValidateProperty("IdEvento", value);
                    this.RaiseDataMemberChanging("IdEvento");
                    _IdEvento = value;
                    this.RaiseDataMemberChanged("IdEvento");
                }
            }
        }
        # endregion property: IdEvento

        # region property: LancamentoCaixa
        /// <summary>
        /// Optional, up to 7 characters. It is neither a key nor part of FiltroRep.
        /// </summary>
        [DataMember(Name="LancamentoCaixa", EmitDefaultValue=true)]
        [Display(Name = "Lancamento Caixa", AutoGenerateField = true, Description = "", Order = 10, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_EVENTOS_LOG.LANCAMENTO_CAIXA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_EVENTOS_LOG.LANCAMENTO_CAIXA]")]
        [RoundtripOriginal]
        [BeltaroStringLength(7)]
        public  string LancamentoCaixa
        {
            get { return _LancamentoCaixa; }
            set
            {
                if (_LancamentoCaixa != value)
                {
                    this.ValidateProperty("LancamentoCaixa", value);
                    this.RaiseDataMemberChanging("LancamentoCaixa");
                    _LancamentoCaixa = value;
                    this.RaiseDataMemberChanged("LancamentoCaixa");
                }
            }
        }
        # endregion property: LancamentoCaixa

        # region property: Terminal
        /// <summary>
        /// Key part, required, at most 3 characters. It shares the getter normalisation of
        /// CodigoFilial, so both string key parts read as strings rather than null.
        /// </summary>
        [DataMember(IsRequired = true, Name="Terminal", EmitDefaultValue=true)]
        [Display(Name = "Terminal", AutoGenerateField = true, Description = "", Order = 11, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_EVENTOS_LOG.TERMINAL", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_EVENTOS_LOG.TERMINAL]")]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(3)]
        public  string Terminal
        {
            get
            {
                // Same in-place replacement as in CodigoFilial. The first read of an unset
                // terminal quietly changes the value the setter compares against, with no
                // validation or notification.
                if (_Terminal.IsNullOrEmpty())
                {
                	_Terminal = String.Empty;
                }
                return _Terminal;
            }
            set
            {
                if (_Terminal != value)
                {
                    this.ValidateProperty("Terminal", value);
                    this.RaiseDataMemberChanging("Terminal");
                    _Terminal = value;
                    this.RaiseDataMemberChanged("Terminal");
                }
            }
        }
        # endregion property: Terminal

        # region property: Ticket
        /// <summary>
        /// Optional, up to 8 characters. It is the first property mapped in CreateMetaDataMaps,
        /// whose order does not follow the declaration order here.
        /// </summary>
        [DataMember(Name="Ticket", EmitDefaultValue=true)]
        [Display(Name = "Ticket", AutoGenerateField = true, Description = "", Order = 12, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_EVENTOS_LOG.TICKET", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_EVENTOS_LOG.TICKET]")]
        [RoundtripOriginal]
        [BeltaroStringLength(8)]
        public  string Ticket
        {
            get { return _Ticket; }
            set
            {
                if (_Ticket != value)
                {
                    this.ValidateProperty("Ticket", value);
                    this.RaiseDataMemberChanging("Ticket");
                    _Ticket = value;
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }
        # endregion property: Ticket

        # region property: TipoEvento
        /// <summary>
        /// Required but not a key. It is an Int16 with NumericTextBox in the metadata, and an
        /// entity that never sets it carries 0.
        /// </summary>
        [DataMember(IsRequired = true, Name="TipoEvento", EmitDefaultValue=true)]
        [Display(Name = "Tipo Evento", AutoGenerateField = true, Description = "", Order = 13, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_EVENTOS_LOG.TIPO_EVENTO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_EVENTOS_LOG.TIPO_EVENTO]")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public  Int16 TipoEvento
        {
            get { return _TipoEvento; }
            set
            {
                if (_TipoEvento != value)
                {
                    this.ValidateProperty("TipoEvento", value);
                    this.RaiseDataMemberChanging("TipoEvento");
                    _TipoEvento = value;
                    this.RaiseDataMemberChanged("TipoEvento");
                }
            }
        }
        # endregion property: TipoEvento

        # region property: ValorAtual
        /// <summary>
        /// Optional amount with Precision[14:2] and the N2 display format, so it shows two decimal
        /// places.
        /// </summary>
        [DataMember(Name="ValorAtual", EmitDefaultValue=true)]
        [Display(Name = "Valor Atual", AutoGenerateField = true, Description = "", Order = 14, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_EVENTOS_LOG.VALOR_ATUAL", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_EVENTOS_LOG.VALOR_ATUAL]")]
        [RoundtripOriginal]
        public  Decimal? ValorAtual
        {
            get { return _ValorAtual; }
            set
            {
                // Decimal equality ignores scale. Changing 10.5m to 10.50m counts as no change, so
                // validation and events are skipped and the stored value keeps its old scale.
                if (_ValorAtual != value)
                {
                    this.ValidateProperty("ValorAtual", value);
                    this.RaiseDataMemberChanging("ValorAtual");
                    _ValorAtual = value;
                    this.RaiseDataMemberChanged("ValorAtual");
                }
            }
        }
        # endregion property: ValorAtual

        # region property: ValorOriginal
        /// <summary>
        /// Same rules as ValorAtual. Nothing in this class relates the two amounts.
        /// </summary>
        [DataMember(Name="ValorOriginal", EmitDefaultValue=true)]
        [Display(Name = "Valor Original", AutoGenerateField = true, Description = "", Order = 15, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_EVENTOS_LOG.VALOR_ORIGINAL", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_EVENTOS_LOG.VALOR_ORIGINAL]")]
        [RoundtripOriginal]
        public  Decimal? ValorOriginal
        {
            get { return _ValorOriginal; }
            set
            {
                if (_ValorOriginal != value)
                {
                    this.ValidateProperty("ValorOriginal", value);
                    this.RaiseDataMemberChanging("ValorOriginal");
                    _ValorOriginal = value;
                    this.RaiseDataMemberChanged("ValorOriginal");
                }
            }
        }
        # endregion property: ValorOriginal

        # region property: FiltroRep
        /// <summary>
        /// Computed on the data side rather than read from a single column. Its EdmKey builds one
        /// string from the four key columns, and OnSearching joins on it. Example for CODIGO_FILIAL
        /// F1, TERMINAL 001, day 5, month 3, year Y and ID_EVENTO 7:
        /// CODIGO_FILIAL=F1{#}TERMINAL=001{#}DATA_EVENTO=5/3/Y{#}ID_EVENTO=7.
        /// </summary>
        [DataMember(IsRequired = true, Name="FiltroRep", EmitDefaultValue=true)]
        [Display(Name = "", AutoGenerateField = true, Description = "", Order = 0, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="\"CODIGO_FILIAL=\" + LOJA_EVENTOS_LOG.CODIGO_FILIAL + \"{#}TERMINAL=\" + LOJA_EVENTOS_LOG.TERMINAL + \"{#}DATA_EVENTO=\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"day\", LOJA_EVENTOS_LOG.DATA_EVENTO)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"month\", LOJA_EVENTOS_LOG.DATA_EVENTO)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"year\", LOJA_EVENTOS_LOG.DATA_EVENTO)).Trim() + \"{#}ID_EVENTO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_EVENTOS_LOG.ID_EVENTO)).Trim()", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LOJA_EVENTOS_LOG.CODIGO_FILIAL + '{#}TERMINAL=' + LOJA_EVENTOS_LOG.TERMINAL + '{#}DATA_EVENTO=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LOJA_EVENTOS_LOG.DATA_EVENTO)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LOJA_EVENTOS_LOG.DATA_EVENTO)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LOJA_EVENTOS_LOG.DATA_EVENTO)).Trim() + '{#}ID_EVENTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_EVENTOS_LOG.ID_EVENTO)).Trim()]")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public  string FiltroRep
        {
            // Each date part and the id pass through StringConvert, which pads its output, and
            // then Trim, so the text has no spaces and no leading zeros (day 5 becomes 5, not 05).
            // A FILTRO value in LJ_ETL_REPOSITORIO must match this text exactly for the row to be
            // found by OnSearching.
            get { return _FiltroRep; }
            set
            {
                if (_FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        # endregion property: FiltroRep

        # region property: TabelaRep
        /// <summary>
        /// Computed constant: every row yields the literal LOJA_EVENTOS_LOG. It forms the second
        /// half of the join key in OnSearching. Like FiltroRep, its FunctionalPoint marks it
        /// IsEditable[false] and ExcludedAsFilter[true].
        /// </summary>
        [DataMember(IsRequired = true, Name="TabelaRep", EmitDefaultValue=true)]
        [Display(Name = "", AutoGenerateField = true, Description = "", Order = 0, GroupName = "", ResourceType = null )]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="\"LOJA_EVENTOS_LOG\"", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_EVENTOS_LOG']")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public  string TabelaRep
        {
            get { return _TabelaRep; }
            set
            {
                // Plain setter pattern. Assigning a different table name on the client changes
                // only this object and has no column behind it in CreateMetaDataMaps.
                if (_TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        # endregion property: TabelaRep

        /// <summary>
        /// Extends the base list with the column map for LOJA_EVENTOS_LOG. It reuses the entry
        /// named POS9502.LOJA_EVENTOS_LOG if the base list already has one, otherwise it creates
        /// that entry. It then appends fifteen property maps and returns the same list object.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<Beltaro.Data.EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // FirstOrDefault yields null when no entry matches, and the block below handles that
            // case. This set name must match the QualifiedEntitySetName used in every map that
            // follows.
            Beltaro.Data.EdmEntityMetaData entityMetaDataMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_EVENTOS_LOG").FirstOrDefault();
            if (entityMetaDataMap == null)
            {
                // The new entry points at the POS9502 EDM type LOJA_EVENTOS_LOG with
                // CheckExistence = true. It is added to the list before the maps are attached, so
                // the returned list holds it on both paths.
                entityMetaDataMap = new Beltaro.Data.EdmEntityMetaData { EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_EVENTOS_LOG), QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", CheckExistence = true };
                metaDataMaps.Add(entityMetaDataMap);
            }
            // Each map pairs a property name (Source) with its column (Target). Source is only a
            // string here, so it must match the property name exactly if a property is renamed.
            entityMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "Ticket", Target = "TICKET", QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", RelationPropertyName = "LOJA_EVENTOS_LOG", IsKey = false, IsFK = false });
            // One of four maps with IsKey = true (with IdEvento, DataEvento and CodigoFilial).
            // Only these key maps set TargetKeyName to an empty string.
            entityMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "Terminal", Target = "TERMINAL", QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", RelationPropertyName = "LOJA_EVENTOS_LOG", TargetKeyName = "", IsKey = true, IsFK = false });
            entityMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "DataItem", Target = "DATA_ITEM", QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", RelationPropertyName = "LOJA_EVENTOS_LOG", IsKey = false, IsFK = false });
            entityMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "Historico", Target = "HISTORICO", QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", RelationPropertyName = "LOJA_EVENTOS_LOG", IsKey = false, IsFK = false });
            entityMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "IdEvento", Target = "ID_EVENTO", QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", RelationPropertyName = "LOJA_EVENTOS_LOG", TargetKeyName = "", IsKey = true, IsFK = false });
            entityMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "DataEvento", Target = "DATA_EVENTO", QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", RelationPropertyName = "LOJA_EVENTOS_LOG", TargetKeyName = "", IsKey = true, IsFK = false });
            entityMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "TipoEvento", Target = "TIPO_EVENTO", QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", RelationPropertyName = "LOJA_EVENTOS_LOG", IsKey = false, IsFK = false });
            entityMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "ValorAtual", Target = "VALOR_ATUAL", QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", RelationPropertyName = "LOJA_EVENTOS_LOG", IsKey = false, IsFK = false });
            // CodigoFilial's column map. Its getter returns String.Empty for a null field, so this
            // column is read through that normalisation.
            entityMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "CodigoFilial", Target = "CODIGO_FILIAL", QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", RelationPropertyName = "LOJA_EVENTOS_LOG", TargetKeyName = "", IsKey = true, IsFK = false });
            entityMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "CodigoCliente", Target = "CODIGO_CLIENTE", QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", RelationPropertyName = "LOJA_EVENTOS_LOG", IsKey = false, IsFK = false });
            entityMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "CodigoGerente", Target = "CODIGO_GERENTE", QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", RelationPropertyName = "LOJA_EVENTOS_LOG", IsKey = false, IsFK = false });
            entityMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "ValorOriginal", Target = "VALOR_ORIGINAL", QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", RelationPropertyName = "LOJA_EVENTOS_LOG", IsKey = false, IsFK = false });
            entityMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "CodigoVendedor", Target = "CODIGO_VENDEDOR", QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", RelationPropertyName = "LOJA_EVENTOS_LOG", IsKey = false, IsFK = false });
            entityMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", RelationPropertyName = "LOJA_EVENTOS_LOG", IsKey = false, IsFK = false });
            entityMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", QualifiedEntitySetName = "POS9502.LOJA_EVENTOS_LOG", RelationPropertyName = "LOJA_EVENTOS_LOG", IsKey = false, IsFK = false });
            // Maps are appended, not replaced. Any PropertiesMap items the reused entry already
            // had stay in front of these.
            return metaDataMaps;
        }

        #region On Callbacks

        /// <summary>
        /// Static search hook that may replace the query passed by ref. With no Exporting entry in
        /// searchList, or with CARGA true, the query is left as it came in. Only an Exporting entry
        /// with CARGA false switches to the repository join.
        /// </summary>
        public static void OnSearching(ref IQueryable<LojaEventosLog> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // GetPropertyValue reads a property named Context from the query object. The as cast
            // yields null when that value is not an ExtendedPOS9502, and context is used only
            // inside the incremental branch.
            ExtendedPOS9502 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;

            // Only the first entry named Exporting is used; later entries with that name are
            // ignored.
            EntitySearch exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool isExporting = false;
            // Defaults that stand when there is no Exporting entry: not a full load, and a page
            // size of 0.
            int paginationTake = 0;
            if (!exportingSearch.IsNullOrEmpty())
            {
                // CARGA chooses the path below. PAGINACAO_TAKE matters only on the incremental
                // path, where it sizes the Take.
                isExporting = exportingSearch.GetExpressionValue<bool>("CARGA", 1);
                paginationTake = exportingSearch.GetExpressionValue<int>("PAGINACAO_TAKE", 1);
            }

            // The null test is repeated because isExporting defaults to false. Without it, a
            // search with no Exporting entry would enter this branch and use a null entry.
            if (!exportingSearch.IsNullOrEmpty() && !isExporting)
            {
                // These locals are captured by the repository filter below. That filter is built
                // as a query expression and runs when the returned query is enumerated, not in
                // this method.
                var dtHrLeituraRepositorio = exportingSearch.GetExpressionValue<DateTime>("DATA_HORA_CRIACAO", 1);
                var versao = exportingSearch.GetExpressionValue<string>("VERSAO", 1);

                // Incremental export path: keep only log rows whose FiltroRep and TabelaRep match
                // a pending repository entry for this table and version created no later than the
                // read timestamp. Repository rows are ordered by ID, then grouped by filter
                // and table, so repeated entries for the same record collapse into one.
                // Take(paginationTake) pages over these grouped entries, not over log rows. A
                // paginationTake of 0 gives Take(0), which yields no entries, so the join returns
                // nothing. A record pending under two different types matches one entry and
                // comes back once.
                searchDefinition = searchDefinition.Join(context.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "LOJA_EVENTOS_LOG" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }).Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(paginationTake),
                        entity0 => new{FiltroRep=entity0.FiltroRep, TabelaRep=entity0.TabelaRep}, entity1 => new{FiltroRep=entity1.FILTRO, TabelaRep=entity1.TABELA}, (entity0, entity1) => new{entity0 = entity0, entity1 = entity1})
                        .Where(joined => joined.entity1.TABELA == joined.entity0.TabelaRep)
                        .Select(joined => joined.entity0);
                
            }
        }

        /// <summary>
        /// Empty callback: adding an entity runs no extra logic from this class.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Empty callback: nothing in this class runs before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Only forwards to the base, so property-changed handling is entirely the base behaviour.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        #endregion On Callbacks

        #region Interception

        /// <summary>
        /// Always returns null and is kept out of DataContract and XML output, so callers reading
        /// it must handle null.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion Interception

        #region Property rules for Silverlight application

        /// <summary>
        /// UI state rule for CodigoCliente. Like every StateRule property, it skips validation and
        /// the data-member changing and changed pair, raises only RaisePropertyChanged, and is
        /// excluded from serialization, so it never travels with the entity.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodigoClienteStateRule
        {
            get
            {
                return this._CodigoClienteStateRule;
            }
            set
            {
                // Uses the != operator of VisualStateRule, which means reference comparison unless
                // that type overloads it. Assigning the same rule again raises nothing.
                if (this._CodigoClienteStateRule != value)
                {
                    this._CodigoClienteStateRule = value;
                    this.RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }

        /// <summary>
        /// State for a key property. Changing the rule has no effect on the key value or on
        /// FiltroRep.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                if (this._CodigoFilialStateRule != value)
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern for CodigoGerente. A null rule is a valid value and is compared like any
        /// other.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodigoGerenteStateRule
        {
            get
            {
                return this._CodigoGerenteStateRule;
            }
            set
            {
                if (this._CodigoGerenteStateRule != value)
                {
                    this._CodigoGerenteStateRule = value;
                    this.RaisePropertyChanged("CodigoGerenteStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern for CodigoVendedor. Its change notification uses the StateRule name, not
        /// the name of the data property.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodigoVendedorStateRule
        {
            get
            {
                return this._CodigoVendedorStateRule;
            }
            set
            {
                if (this._CodigoVendedorStateRule != value)
                {
                    this._CodigoVendedorStateRule = value;
                    this.RaisePropertyChanged("CodigoVendedorStateRule");
                }
            }
        }

        /// <summary>
        /// State for the DataEvento key part. Setting it does not touch _DataEvento.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataEventoStateRule
        {
            get
            {
                return this._DataEventoStateRule;
            }
            set
            {
                if (this._DataEventoStateRule != value)
                {
                    this._DataEventoStateRule = value;
                    this.RaisePropertyChanged("DataEventoStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern for DataItem. The rule lives only on this instance, because it is marked
        /// IgnoreDataMember and XmlIgnore.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataItemStateRule
        {
            get
            {
                return this._DataItemStateRule;
            }
            set
            {
                if (this._DataItemStateRule != value)
                {
                    this._DataItemStateRule = value;
                    this.RaisePropertyChanged("DataItemStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern for DataParaTransferencia.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern for Historico. The 250-character limit is enforced by the data property,
        /// not by this rule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule HistoricoStateRule
        {
            get
            {
                return this._HistoricoStateRule;
            }
            set
            {
                if (this._HistoricoStateRule != value)
                {
                    this._HistoricoStateRule = value;
                    this.RaisePropertyChanged("HistoricoStateRule");
                }
            }
        }

        /// <summary>
        /// State for the IdEvento key part. It has no effect on the byte range of the id.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdEventoStateRule
        {
            get
            {
                return this._IdEventoStateRule;
            }
            set
            {
                if (this._IdEventoStateRule != value)
                {
                    this._IdEventoStateRule = value;
                    this.RaisePropertyChanged("IdEventoStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern for LancamentoCaixa.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule LancamentoCaixaStateRule
        {
            get
            {
                return this._LancamentoCaixaStateRule;
            }
            set
            {
                if (this._LancamentoCaixaStateRule != value)
                {
                    this._LancamentoCaixaStateRule = value;
                    this.RaisePropertyChanged("LancamentoCaixaStateRule");
                }
            }
        }

        /// <summary>
        /// State for the Terminal key part. Unlike the Terminal getter, this getter returns its
        /// field unchanged, null included.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TerminalStateRule
        {
            get
            {
                return this._TerminalStateRule;
            }
            set
            {
                if (this._TerminalStateRule != value)
                {
                    this._TerminalStateRule = value;
                    this.RaisePropertyChanged("TerminalStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern for Ticket.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TicketStateRule
        {
            get
            {
                return this._TicketStateRule;
            }
            set
            {
                if (this._TicketStateRule != value)
                {
                    this._TicketStateRule = value;
                    this.RaisePropertyChanged("TicketStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern for TipoEvento.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TipoEventoStateRule
        {
            get
            {
                return this._TipoEventoStateRule;
            }
            set
            {
                if (this._TipoEventoStateRule != value)
                {
                    this._TipoEventoStateRule = value;
                    this.RaisePropertyChanged("TipoEventoStateRule");
                }
            }
        }

        /// <summary>
        /// State for ValorAtual. It does not take part in the decimal change check of the data
        /// setter.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule ValorAtualStateRule
        {
            get
            {
                return this._ValorAtualStateRule;
            }
            set
            {
                if (this._ValorAtualStateRule != value)
                {
                    this._ValorAtualStateRule = value;
                    this.RaisePropertyChanged("ValorAtualStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern for ValorOriginal.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule ValorOriginalStateRule
        {
            get
            {
                return this._ValorOriginalStateRule;
            }
            set
            {
                if (this._ValorOriginalStateRule != value)
                {
                    this._ValorOriginalStateRule = value;
                    this.RaisePropertyChanged("ValorOriginalStateRule");
                }
            }
        }

        /// <summary>
        /// State for the computed FiltroRep. It has no bearing on the join in OnSearching.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// State for the computed TabelaRep, and the last of the seventeen StateRule properties,
        /// one for each data property.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        #endregion Property rules for Silverlight application
    }
}
