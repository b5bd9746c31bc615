/*
 * Defines the LojaControleFiscal entity that the replication layer reads, saves and exports,
 * together with its tarifa details and per-field visual state rules. Each column sits in a private
 * field behind a property whose setter skips equal values and otherwise validates, raises a
 * changing notification, assigns, and raises a changed notification. Seven key columns tie a
 * header to its LojaControleFiscalTarifas rows: FillDetails uses them to load the rows, and
 * AdjustHierarchyForSaving uses them to link unattached detail entries of a change set to this
 * header. CreateMetaDataMaps maps the stored columns to the LOJA_CONTROLE_FISCAL entity set, and
 * FiltroRep and TabelaRep carry the values that OnSearching joins against the replication
 * repository.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal
{
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaControleFiscal")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_CONTROLE_FISCAL.CF_INICIAL,LOJA_CONTROLE_FISCAL.CODIGO_FILIAL,LOJA_CONTROLE_FISCAL.DATA_FISCAL,LOJA_CONTROLE_FISCAL.ECF,LOJA_CONTROLE_FISCAL.ID_EQUIPAMENTO,LOJA_CONTROLE_FISCAL.SERIE_NF,LOJA_CONTROLE_FISCAL.TERMINAL", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_idEquipamento == null) _idEquipamento =  String.Empty;\r\n            if (_serieNf == null) _serieNf =  String.Empty;\r\n            if (_terminal == null) _terminal =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaControleFiscalDomainService:LxStatusCfiscal];CompositionHierarchy[LojaControleFiscal,LojaControleFiscal.LojaControleFiscalTarifas];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_CONTROLE_FISCAL];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LojaControleFiscal : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields, one per column. Value-typed fields start at their defaults (0 or
        /// DateTime.MinValue) until a setter runs. Every setter compares against these raw fields,
        /// not against what the getters return.
        /// </summary>
        private Nullable<int> _CfFinal;
        /// <summary>
        /// Part of the seven-column key. OnAfterAdd fills it through the CfInicial property with a
        /// random non-negative int, so a new entity gets validation and change events for it.
        /// </summary>
        private int _CfInicial;
        /// <summary>
        /// May hold null until the CodigoFilial getter first runs and replaces it with
        /// string.Empty.
        /// </summary>
        private string _CodigoFilial;
        private Nullable<short> _ContadorReinicioOperacao;
        private DateTime _DataFiscal;
        private Nullable<DateTime> _DataHoraReducaoZ;
        private Nullable<DateTime> _DataParaTransferencia;
        private Nullable<DateTime> _DataSistema;
        /// <summary>
        /// Part of the key. OnAfterAdd sets it through the Ecf property to a value in 0..32767,
        /// because the sign bit of the Guid-derived short is masked off.
        /// </summary>
        private short _Ecf;
        private string _Filial;
        private Nullable<decimal> _GtFinal;
        private Nullable<decimal> _GtInicial;
        private string _IdEquipamento;
        private string _Modelo;
        private Nullable<byte> _OrigemMovimento;
        private Nullable<short> _QtdeReducoesZ;
        /// <summary>
        /// Part of the key. During a save, OnSavingChanges overwrites it with the trimmed
        /// SERIE_CUPOM_FISCAL parameter, or with "CF" when the parameter query returns null.
        /// </summary>
        private string _SerieNf;
        private string _Terminal;
        private Nullable<decimal> _TotalAcrescimo;
        private Nullable<decimal> _TotalBruto;
        private Nullable<decimal> _TotalCancelado;
        private Nullable<decimal> _TotalDesconto;
        private Nullable<decimal> _TotalIsento;
        private Nullable<decimal> _TotalNaoTributavel;
        private decimal _TotalOpnf;
        private Nullable<decimal> _TotalSubstituicao;
        /// <summary>
        /// _FiltroRep and _TabelaRep hold the filter text and table name that OnSearching joins to
        /// FILTRO and TABELA of LJ_ETL_REPOSITORIO. Neither field has a map in CreateMetaDataMaps.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Null until the LojaControleFiscalTarifasList getter first runs; from then on it holds an
        /// empty List, or whatever FillDetails or AdjustHierarchyForSaving assign.
        /// </summary>
        private IEnumerable<LojaControleFiscalTarifas> _LojaControleFiscalTarifasList;
        /// <summary>
        /// These rule fields stay null until a caller assigns them through the matching StateRule
        /// property; this class never creates them itself.
        /// </summary>
        private VisualStateRule _CfFinalStateRule;
        private VisualStateRule _CfInicialStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _ContadorReinicioOperacaoStateRule;
        private VisualStateRule _DataFiscalStateRule;
        private VisualStateRule _DataHoraReducaoZStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DataSistemaStateRule;
        private VisualStateRule _EcfStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _GtFinalStateRule;
        private VisualStateRule _GtInicialStateRule;
        private VisualStateRule _IdEquipamentoStateRule;
        private VisualStateRule _ModeloStateRule;
        private VisualStateRule _OrigemMovimentoStateRule;
        private VisualStateRule _QtdeReducoesZStateRule;
        private VisualStateRule _SerieNfStateRule;
        private VisualStateRule _TerminalStateRule;
        private VisualStateRule _TotalAcrescimoStateRule;
        private VisualStateRule _TotalBrutoStateRule;
        private VisualStateRule _TotalCanceladoStateRule;
        private VisualStateRule _TotalDescontoStateRule;
        private VisualStateRule _TotalIsentoStateRule;
        private VisualStateRule _TotalNaoTributavelStateRule;
        private VisualStateRule _TotalOpnfStateRule;
        private VisualStateRule _TotalSubstituicaoStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        /// <summary>
        /// Unlike the other rule fields, this one is created on first read by its read-only
        /// property, so every caller gets the same instance to configure.
        /// </summary>
        private LojaControleFiscal.LojaControleFiscalTarifasVisualStateRule _LojaControleFiscalTarifasListStateRule;

        /// <summary>
        /// Carrega os detalhes (tarifas) da entidade
        /// </summary>
        public virtual void FillDetails(LjEtlLojaControleFiscalDomainService context, string serializedEntitySearch = null)
        {
            // Asks the domain service for the detail query for the given serialized search. When
            // the caller omits the argument, null is passed on as the search.
            IQueryable<LojaControleFiscalTarifas> details = context.GetLojaControleFiscalTarifasByEntitySearchNoAssociations(serializedEntitySearch);
            // Keeps only rows whose seven key columns equal this header's current key values.
            // ToArray runs the query at once, so later key changes on the header do not alter the
            // stored list. No match yields an empty array, not null. The assignment goes through
            // the property and raises its change notification.
            LojaControleFiscalTarifasList = details.Where(r =>
                r.CfInicial == this.CfInicial &&
                r.SerieNf == this.SerieNf &&
                r.IdEquipamento == this.IdEquipamento &&
                r.Ecf == this.Ecf &&
                r.DataFiscal == this.DataFiscal &&
                r.Terminal == this.Terminal &&
                r.CodigoFilial == this.CodigoFilial).ToArray();
        }

        /// <summary>
        /// Associa os detalhes sem vinculo do change set a esta entidade
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Reports whether links were made. It stays false when no unattached detail matches,
            // or when the header already has details.
            bool adjusted = false;
            // A candidate must be a LojaControleFiscalTarifas entry with no parent reference and
            // no current or original associations, and its seven key values must equal this
            // header's. Details that the client already linked are never picked up again.
            List<ChangeSetEntry> detailEntries = changeSet.ChangeSetEntries.Where(e =>
                e.Entity is LojaControleFiscalTarifas &&
                ((LojaControleFiscalTarifas)e.Entity).LojaControleFiscal == null &&
                e.Associations == null &&
                e.OriginalAssociations == null &&
                ((LojaControleFiscalTarifas)e.Entity).CfInicial == CfInicial &&
                ((LojaControleFiscalTarifas)e.Entity).SerieNf == SerieNf &&
                ((LojaControleFiscalTarifas)e.Entity).IdEquipamento == IdEquipamento &&
                ((LojaControleFiscalTarifas)e.Entity).Ecf == Ecf &&
                ((LojaControleFiscalTarifas)e.Entity).DataFiscal == DataFiscal &&
                ((LojaControleFiscalTarifas)e.Entity).Terminal == Terminal &&
                ((LojaControleFiscalTarifas)e.Entity).CodigoFilial == CodigoFilial).ToList();

            // Links are made only when matches exist and the header's list is empty. The getter
            // turns a null list into an empty one, so Count() never meets null here. A header that
            // already holds any detail is left as it is, even when more unattached entries match.
            if (detailEntries.Count > 0 && LojaControleFiscalTarifasList.Count() == 0)
            {
                // The header's list becomes a new List of the matched tarifa entities, in
                // change-set order.
                LojaControleFiscalTarifasList = detailEntries.Select(e => (LojaControleFiscalTarifas)e.Entity).ToList();

                // Collects each detail entry's position in the change set, because change-set
                // associations refer to entries by these positions.
                List<int> detailIndexes = new List<int>();
                // Position of the header's own entry. IndexOf gives -1 when the entry passed in is
                // not part of the change set.
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry detailEntry in detailEntries)
                {
                    // Example: with the header at index 0 and two matching details at 1 and 2,
                    // detailIndexes ends as [1, 2], and each detail gets the association
                    // LojaControleFiscal -> [0].
                    detailIndexes.Add(changeSet.ChangeSetEntries.IndexOf(detailEntry));
                    ((LojaControleFiscalTarifas)detailEntry.Entity).LojaControleFiscal = this;
                    // A fresh dictionary replaces nothing, because the filter only took entries
                    // whose Associations was null.
                    detailEntry.Associations = new Dictionary<string, int[]>();
                    detailEntry.Associations.Add("LojaControleFiscal", new int[] { entityIndex });
                }
                adjusted = true;

                // The header's association dictionary is created if it is missing. Dictionary.Add
                // throws if the dictionary already holds a LojaControleFiscalTarifasList key.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("LojaControleFiscalTarifasList", detailIndexes.ToArray());
            }
            // True only after the list, each detail's parent reference, and the associations on
            // both sides have all been set.
            return adjusted;
        }

        /// <summary>
        /// Optional int column CF_FINAL at display order 18, not part of the key; null means no
        /// value. Like every column property of this class, RoundtripOriginal sends its original
        /// value back with the change set, and BeltaroPublicationField ties it to its EDM column.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Cf Final", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.CF_FINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.CF_FINAL")]
        [DataMember(Name = "CfFinal", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<int> CfFinal
        {
            get { return _CfFinal; }
            set
            {
                // Equal values return early, with no validation and no events. For a Nullable,
                // null compared with null counts as equal, so clearing a value that is already
                // empty does nothing.
                if (_CfFinal != value)
                {
                    // ValidateProperty runs before the changing notification and before the
                    // assignment, so a value it rejects by throwing never reaches the field and
                    // raises no events. Every column setter below keeps this order.
                    ValidateProperty("CfFinal", value);
                    // The changing notification fires while the old value is still in the field,
                    // and the changed notification fires after the new value is stored.
                    RaiseDataMemberChanging("CfFinal");
                    _CfFinal = value;
                    RaiseDataMemberChanged("CfFinal");
                }
            }
        }

        /// <summary>
        /// First key column (display order 1). It is required, marked IsAutomaticSequency[true],
        /// and is one of the seven columns that join the header to its tarifas. OnAfterAdd gives it
        /// a random value in 0..2147483647 through this setter.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Cf Inicial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.CF_INICIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.CF_INICIAL")]
        [DataMember(IsRequired = true, Name = "CfInicial", EmitDefaultValue = true)]
        [Editable(true)]
        public int CfInicial
        {
            get { return _CfInicial; }
            set
            {
                // A change made after FillDetails leaves LojaControleFiscalTarifasList holding the
                // rows that matched the old key; nothing here reloads them.
                if (_CfInicial != value)
                {
                    ValidateProperty("CfInicial", value);
                    RaiseDataMemberChanging("CfInicial");
                    _CfInicial = value;
                    RaiseDataMemberChanged("CfInicial");
                }
            }
        }

        /// <summary>
        /// Required key of up to 6 characters (display order 7). Its getter gives string.Empty in
        /// place of null, so callers comparing keys in FillDetails and AdjustHierarchyForSaving
        /// never get null from the property.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Codigo Filial", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.CODIGO_FILIAL")]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [Editable(true)]
        public string CodigoFilial
        {
            get
            {
                // The getter writes the normalized value back into the field without raising any
                // change event, so a read can alter the field that the setter compares against.
                if (ObjectExtension.IsNullOrEmpty(_CodigoFilial))
                    _CodigoFilial = string.Empty;
                return _CodigoFilial;
            }
            set
            {
                // Compares with the raw field. If the field is null, assigning an empty string
                // still counts as a change and runs validation and events, even though the getter
                // already returned an empty string.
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
        /// Optional short column, precision 6, display order 25. It is not a key and plays no part
        /// in FiltroRep; only the generic change pipeline touches it.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Contador Reinicio Operacao", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.CONTADOR_REINICIO_OPERACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.CONTADOR_REINICIO_OPERACAO")]
        [DataMember(Name = "ContadorReinicioOperacao", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<short> ContadorReinicioOperacao
        {
            get { return _ContadorReinicioOperacao; }
            set
            {
                if (_ContadorReinicioOperacao != value)
                {
                    ValidateProperty("ContadorReinicioOperacao", value);
                    RaiseDataMemberChanging("ContadorReinicioOperacao");
                    _ContadorReinicioOperacao = value;
                    RaiseDataMemberChanged("ContadorReinicioOperacao");
                }
            }
        }

        /// <summary>
        /// Required date key (display order 5), displayed with the "d" format. Equality with the
        /// tarifas' DataFiscal in FillDetails and AdjustHierarchyForSaving compares the full
        /// DateTime, so the time part must match as well.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Data Fiscal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.DATA_FISCAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.DATA_FISCAL")]
        [DataMember(IsRequired = true, Name = "DataFiscal", EmitDefaultValue = true)]
        [Editable(true)]
        public DateTime DataFiscal
        {
            get { return _DataFiscal; }
            set
            {
                // DateTime equality compares down to the tick, so a value on the same date with
                // another time of day counts as a change and is validated.
                if (_DataFiscal != value)
                {
                    ValidateProperty("DataFiscal", value);
                    RaiseDataMemberChanging("DataFiscal");
                    _DataFiscal = value;
                    RaiseDataMemberChanged("DataFiscal");
                }
            }
        }

        /// <summary>
        /// Optional date and time at display order 31. Its "d" display format shows only the date,
        /// though the field keeps the full value.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Data Hora Reducao Z", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.DATA_HORA_REDUCAO_Z]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.DATA_HORA_REDUCAO_Z")]
        [DataMember(Name = "DataHoraReducaoZ", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<DateTime> DataHoraReducaoZ
        {
            get { return _DataHoraReducaoZ; }
            set
            {
                if (_DataHoraReducaoZ != value)
                {
                    ValidateProperty("DataHoraReducaoZ", value);
                    RaiseDataMemberChanging("DataHoraReducaoZ");
                    _DataHoraReducaoZ = value;
                    RaiseDataMemberChanged("DataHoraReducaoZ");
                }
            }
        }

        /// <summary>
        /// Optional date at display order 9. It is the only column here whose OrderBySequence is 1;
        /// all the others carry -1.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.DATA_PARA_TRANSFERENCIA")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<DateTime> DataParaTransferencia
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
        /// Optional date mapped to DATA_SISTEMA, display order 20. It is not part of the key or of
        /// the FiltroRep text.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Data Sistema", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.DATA_SISTEMA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.DATA_SISTEMA")]
        [DataMember(Name = "DataSistema", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<DateTime> DataSistema
        {
            get { return _DataSistema; }
            set
            {
                if (_DataSistema != value)
                {
                    ValidateProperty("DataSistema", value);
                    RaiseDataMemberChanging("DataSistema");
                    _DataSistema = value;
                    RaiseDataMemberChanged("DataSistema");
                }
            }
        }

        /// <summary>
        /// Required short key (display order 4). In FiltroRep it goes through StringConvert and
        /// Trim, so for example 7 appears as ECF=7. OnAfterAdd keeps new values in 0..32767.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Ecf", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.ECF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.ECF")]
        [DataMember(IsRequired = true, Name = "Ecf", EmitDefaultValue = true)]
        [Editable(true)]
        public short Ecf
        {
            get { return _Ecf; }
            set
            {
                if (_Ecf != value)
                {
                    ValidateProperty("Ecf", value);
                    RaiseDataMemberChanging("Ecf");
                    _Ecf = value;
                    RaiseDataMemberChanged("Ecf");
                }
            }
        }

        /// <summary>
        /// Required text of up to 25 characters, but not a key. Unlike the string keys, its getter
        /// returns the raw field, so it can yield null.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Filial", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.FILIAL")]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [Editable(true)]
        public string Filial
        {
            get { return _Filial; }
            set
            {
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
        /// Optional decimal with two decimal places (Precision[17:2]) shown as N2. It is wider than
        /// the 14:2 Total columns.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Gt Final", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[17:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.GT_FINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.GT_FINAL")]
        [DataMember(Name = "GtFinal", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<decimal> GtFinal
        {
            get { return _GtFinal; }
            set
            {
                if (_GtFinal != value)
                {
                    ValidateProperty("GtFinal", value);
                    RaiseDataMemberChanging("GtFinal");
                    _GtFinal = value;
                    RaiseDataMemberChanged("GtFinal");
                }
            }
        }

        /// <summary>
        /// Counterpart of GtFinal with the same 17:2 precision, at display order 21. Each of the
        /// two is set on its own, and nothing in this class relates one to the other.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Gt Inicial", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[17:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.GT_INICIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.GT_INICIAL")]
        [DataMember(Name = "GtInicial", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<decimal> GtInicial
        {
            get { return _GtInicial; }
            set
            {
                if (_GtInicial != value)
                {
                    ValidateProperty("GtInicial", value);
                    RaiseDataMemberChanging("GtInicial");
                    _GtInicial = value;
                    RaiseDataMemberChanged("GtInicial");
                }
            }
        }

        /// <summary>
        /// Required key of up to 20 characters (display order 3). Like the other string keys, it
        /// reads as string.Empty when the field holds null.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Id Equipamento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.ID_EQUIPAMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.ID_EQUIPAMENTO")]
        [DataMember(IsRequired = true, Name = "IdEquipamento", EmitDefaultValue = true)]
        [Editable(true)]
        public string IdEquipamento
        {
            get
            {
                // Normalization happens on read, so anything that reads the property never gets
                // null, while _IdEquipamento itself may still be null before the first read.
                if (ObjectExtension.IsNullOrEmpty(_IdEquipamento))
                    _IdEquipamento = string.Empty;
                return _IdEquipamento;
            }
            set
            {
                if (_IdEquipamento != value)
                {
                    ValidateProperty("IdEquipamento", value);
                    RaiseDataMemberChanging("IdEquipamento");
                    _IdEquipamento = value;
                    RaiseDataMemberChanged("IdEquipamento");
                }
            }
        }

        /// <summary>
        /// Optional text of up to 40 characters at display order 28. The getter returns the raw
        /// field, so null is possible.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Modelo", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.MODELO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.MODELO")]
        [DataMember(Name = "Modelo", EmitDefaultValue = true)]
        [Editable(true)]
        public string Modelo
        {
            get { return _Modelo; }
            set
            {
                if (_Modelo != value)
                {
                    ValidateProperty("Modelo", value);
                    RaiseDataMemberChanging("Modelo");
                    _Modelo = value;
                    RaiseDataMemberChanged("Modelo");
                }
            }
        }

        /// <summary>
        /// Optional byte, so its values lie in 0..255. Precision 3, display order 8; not part of
        /// the key.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Origem Movimento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.ORIGEM_MOVIMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.ORIGEM_MOVIMENTO")]
        [DataMember(Name = "OrigemMovimento", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<byte> OrigemMovimento
        {
            get { return _OrigemMovimento; }
            set
            {
                if (_OrigemMovimento != value)
                {
                    ValidateProperty("OrigemMovimento", value);
                    RaiseDataMemberChanging("OrigemMovimento");
                    _OrigemMovimento = value;
                    RaiseDataMemberChanged("OrigemMovimento");
                }
            }
        }

        /// <summary>
        /// Optional short, precision 6, display order 17, mapped to QTDE_REDUCOES_Z.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Qtde Reducoes Z", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.QTDE_REDUCOES_Z]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.QTDE_REDUCOES_Z")]
        [DataMember(Name = "QtdeReducoesZ", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<short> QtdeReducoesZ
        {
            get { return _QtdeReducoesZ; }
            set
            {
                if (_QtdeReducoesZ != value)
                {
                    ValidateProperty("QtdeReducoesZ", value);
                    RaiseDataMemberChanging("QtdeReducoesZ");
                    _QtdeReducoesZ = value;
                    RaiseDataMemberChanged("QtdeReducoesZ");
                }
            }
        }

        /// <summary>
        /// Required key of up to 6 characters (display order 2). OnSavingChanges overwrites it
        /// during a save with the SERIE_CUPOM_FISCAL parameter, or with "CF", so any value set
        /// earlier does not survive a save.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Serie Nf", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.SERIE_NF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.SERIE_NF")]
        [DataMember(IsRequired = true, Name = "SerieNf", EmitDefaultValue = true)]
        [Editable(true)]
        public string SerieNf
        {
            get
            {
                if (ObjectExtension.IsNullOrEmpty(_SerieNf))
                    _SerieNf = string.Empty;
                return _SerieNf;
            }
            set
            {
                // SerieNf is both part of the key and part of the FiltroRep text, so changing it
                // gives the entity another identity and another replication filter string.
                if (_SerieNf != value)
                {
                    ValidateProperty("SerieNf", value);
                    RaiseDataMemberChanging("SerieNf");
                    _SerieNf = value;
                    RaiseDataMemberChanged("SerieNf");
                }
            }
        }

        /// <summary>
        /// Required key of up to 3 characters (display order 6). It reads as string.Empty when the
        /// field holds null.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Terminal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(3)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.TERMINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.TERMINAL")]
        [DataMember(IsRequired = true, Name = "Terminal", EmitDefaultValue = true)]
        [Editable(true)]
        public string Terminal
        {
            get
            {
                if (ObjectExtension.IsNullOrEmpty(_Terminal))
                    _Terminal = string.Empty;
                return _Terminal;
            }
            set
            {
                if (_Terminal != value)
                {
                    ValidateProperty("Terminal", value);
                    RaiseDataMemberChanging("Terminal");
                    _Terminal = value;
                    RaiseDataMemberChanged("Terminal");
                }
            }
        }

        /// <summary>
        /// Optional decimal, precision 14:2, shown as N2 at display order 10. The Total columns
        /// from here through TotalSubstituicao share this shape, except TotalOpnf, which is
        /// required and non-nullable.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Total Acrescimo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.TOTAL_ACRESCIMO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.TOTAL_ACRESCIMO")]
        [DataMember(Name = "TotalAcrescimo", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<decimal> TotalAcrescimo
        {
            get { return _TotalAcrescimo; }
            set
            {
                if (_TotalAcrescimo != value)
                {
                    ValidateProperty("TotalAcrescimo", value);
                    RaiseDataMemberChanging("TotalAcrescimo");
                    _TotalAcrescimo = value;
                    RaiseDataMemberChanged("TotalAcrescimo");
                }
            }
        }

        /// <summary>
        /// Optional 14:2 decimal at display order 16, mapped to TOTAL_BRUTO.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Total Bruto", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.TOTAL_BRUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.TOTAL_BRUTO")]
        [DataMember(Name = "TotalBruto", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<decimal> TotalBruto
        {
            get { return _TotalBruto; }
            set
            {
                if (_TotalBruto != value)
                {
                    ValidateProperty("TotalBruto", value);
                    RaiseDataMemberChanging("TotalBruto");
                    _TotalBruto = value;
                    RaiseDataMemberChanged("TotalBruto");
                }
            }
        }

        /// <summary>
        /// Optional 14:2 decimal at display order 15, mapped to TOTAL_CANCELADO.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Total Cancelado", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.TOTAL_CANCELADO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.TOTAL_CANCELADO")]
        [DataMember(Name = "TotalCancelado", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<decimal> TotalCancelado
        {
            get { return _TotalCancelado; }
            set
            {
                if (_TotalCancelado != value)
                {
                    ValidateProperty("TotalCancelado", value);
                    RaiseDataMemberChanging("TotalCancelado");
                    _TotalCancelado = value;
                    RaiseDataMemberChanged("TotalCancelado");
                }
            }
        }

        /// <summary>
        /// Optional 14:2 decimal at display order 14, mapped to TOTAL_DESCONTO.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Total Desconto", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.TOTAL_DESCONTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.TOTAL_DESCONTO")]
        [DataMember(Name = "TotalDesconto", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<decimal> TotalDesconto
        {
            get { return _TotalDesconto; }
            set
            {
                if (_TotalDesconto != value)
                {
                    ValidateProperty("TotalDesconto", value);
                    RaiseDataMemberChanging("TotalDesconto");
                    _TotalDesconto = value;
                    RaiseDataMemberChanged("TotalDesconto");
                }
            }
        }

        /// <summary>
        /// Optional 14:2 decimal at display order 13, mapped to TOTAL_ISENTO.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Total Isento", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.TOTAL_ISENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.TOTAL_ISENTO")]
        [DataMember(Name = "TotalIsento", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<decimal> TotalIsento
        {
            get { return _TotalIsento; }
            set
            {
                if (_TotalIsento != value)
                {
                    ValidateProperty("TotalIsento", value);
                    RaiseDataMemberChanging("TotalIsento");
                    _TotalIsento = value;
                    RaiseDataMemberChanged("TotalIsento");
                }
            }
        }

        /// <summary>
        /// Optional 14:2 decimal at display order 12, mapped to TOTAL_NAO_TRIBUTAVEL.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Total Nao Tributavel", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.TOTAL_NAO_TRIBUTAVEL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.TOTAL_NAO_TRIBUTAVEL")]
        [DataMember(Name = "TotalNaoTributavel", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<decimal> TotalNaoTributavel
        {
            get { return _TotalNaoTributavel; }
            set
            {
                if (_TotalNaoTributavel != value)
                {
                    ValidateProperty("TotalNaoTributavel", value);
                    RaiseDataMemberChanging("TotalNaoTributavel");
                    _TotalNaoTributavel = value;
                    RaiseDataMemberChanged("TotalNaoTributavel");
                }
            }
        }

        /// <summary>
        /// Required non-nullable decimal at display order 32, the highest order among these
        /// columns. A new entity starts at 0m, so assigning 0 to it is treated as no change.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Total Opnf", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.TOTAL_OPNF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.TOTAL_OPNF")]
        [DataMember(IsRequired = true, Name = "TotalOpnf", EmitDefaultValue = true)]
        [Editable(true)]
        public decimal TotalOpnf
        {
            get { return _TotalOpnf; }
            set
            {
                if (_TotalOpnf != value)
                {
                    ValidateProperty("TotalOpnf", value);
                    RaiseDataMemberChanging("TotalOpnf");
                    _TotalOpnf = value;
                    RaiseDataMemberChanged("TotalOpnf");
                }
            }
        }

        /// <summary>
        /// Optional 14:2 decimal at display order 11, mapped to TOTAL_SUBSTITUICAO.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Total Substituicao", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL.TOTAL_SUBSTITUICAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONTROLE_FISCAL.TOTAL_SUBSTITUICAO")]
        [DataMember(Name = "TotalSubstituicao", EmitDefaultValue = true)]
        [Editable(true)]
        public Nullable<decimal> TotalSubstituicao
        {
            get { return _TotalSubstituicao; }
            set
            {
                if (_TotalSubstituicao != value)
                {
                    ValidateProperty("TotalSubstituicao", value);
                    RaiseDataMemberChanging("TotalSubstituicao");
                    _TotalSubstituicao = value;
                    RaiseDataMemberChanged("TotalSubstituicao");
                }
            }
        }

        /// <summary>
        /// Not editable and excluded as a filter. Its EdmKey builds the replication filter from the
        /// seven keys as NAME=value pairs joined by {#}: numbers go through StringConvert and Trim,
        /// and the date becomes day/month/year without zero padding. Example: CfInicial 15,
        /// CodigoFilial 000001, DataFiscal 5 March 2020, Ecf 2, IdEquipamento ABC, SerieNf CF and
        /// Terminal 001 give
        /// CF_INICIAL=15{#}CODIGO_FILIAL=000001{#}DATA_FISCAL=5/3/2020{#}ECF=2{#}ID_EQUIPAMENTO=ABC{#}SERIE_NF=CF{#}TERMINAL=001.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CF_INICIAL=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CONTROLE_FISCAL.CF_INICIAL)).Trim() + '{#}CODIGO_FILIAL=' + LOJA_CONTROLE_FISCAL.CODIGO_FILIAL + '{#}DATA_FISCAL=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LOJA_CONTROLE_FISCAL.DATA_FISCAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LOJA_CONTROLE_FISCAL.DATA_FISCAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LOJA_CONTROLE_FISCAL.DATA_FISCAL)).Trim() + '{#}ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CONTROLE_FISCAL.ECF)).Trim() + '{#}ID_EQUIPAMENTO=' + LOJA_CONTROLE_FISCAL.ID_EQUIPAMENTO + '{#}SERIE_NF=' + LOJA_CONTROLE_FISCAL.SERIE_NF + '{#}TERMINAL=' + LOJA_CONTROLE_FISCAL.TERMINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CF_INICIAL=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CONTROLE_FISCAL.CF_INICIAL)).Trim() + \"{#}CODIGO_FILIAL=\" + LOJA_CONTROLE_FISCAL.CODIGO_FILIAL + \"{#}DATA_FISCAL=\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"day\", LOJA_CONTROLE_FISCAL.DATA_FISCAL)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"month\", LOJA_CONTROLE_FISCAL.DATA_FISCAL)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"year\", LOJA_CONTROLE_FISCAL.DATA_FISCAL)).Trim() + \"{#}ECF=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CONTROLE_FISCAL.ECF)).Trim() + \"{#}ID_EQUIPAMENTO=\" + LOJA_CONTROLE_FISCAL.ID_EQUIPAMENTO + \"{#}SERIE_NF=\" + LOJA_CONTROLE_FISCAL.SERIE_NF + \"{#}TERMINAL=\" + LOJA_CONTROLE_FISCAL.TERMINAL")]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [Editable(true)]
        public string FiltroRep
        {
            get { return _FiltroRep; }
            set
            {
                // Validated like the other columns. OnSearching joins on this value together with
                // TabelaRep, so an entity whose text differs from the repository's FILTRO is not
                // exported.
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// Its EdmKey is the constant "LOJA_CONTROLE_FISCAL", the same table name OnSearching
        /// filters the repository on. The join there also requires the repository's TABELA to equal
        /// this value.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_CONTROLE_FISCAL']")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LOJA_CONTROLE_FISCAL\"")]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [Editable(true)]
        public string TabelaRep
        {
            get { return _TabelaRep; }
            set
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        /// <summary>
        /// Composition of the tarifa details, included with the header and associated by the seven
        /// key columns on both sides. DataMember keeps it in data-contract serialization, and
        /// Display keeps it out of generated fields.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [Association("FK_LojaControleFiscal_LojaControleFiscalTarifas", "CfInicial,SerieNf,IdEquipamento,Ecf,DataFiscal,Terminal,CodigoFilial", "CfInicial,SerieNf,IdEquipamento,Ecf,DataFiscal,Terminal,CodigoFilial", IsForeignKey = false)]
        [DataMember(Name = "LojaControleFiscalTarifasList", EmitDefaultValue = true)]
        public IEnumerable<LojaControleFiscalTarifas> LojaControleFiscalTarifasList
        {
            get
            {
                // Creates an empty List on demand, so the getter never returns null, even after
                // null was assigned.
                if (_LojaControleFiscalTarifasList == null)
                    _LojaControleFiscalTarifasList = new List<LojaControleFiscalTarifas>();
                return _LojaControleFiscalTarifasList;
            }
            set
            {
                // Compares by reference, so assigning another collection with equal contents still
                // notifies. No ValidateProperty or DataMemberChanging step runs for this
                // association.
                if (!ReferenceEquals(_LojaControleFiscalTarifasList, value))
                {
                    _LojaControleFiscalTarifasList = value;
                    RaisePropertyChanged("LojaControleFiscalTarifasList");
                }
            }
        }

        /// <summary>
        /// Mapeamento das propriedades da entidade para o modelo de dados
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Name of the entity set looked up among the base maps. relationName is stamped on
            // each property map as RelationPropertyName.
            const string entitySetName = "POS9522.LOJA_CONTROLE_FISCAL";
            const string relationName = "LOJA_CONTROLE_FISCAL";

            // Starts from the base class maps, so maps for other sets stay in place and this
            // method only adds to them.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // Reuses an entry for this set if the base already made one; FirstOrDefault gives null
            // otherwise.
            EdmEntityMetaData metaData = maps.Where(e => e.QualifiedEntitySetName == entitySetName).FirstOrDefault();
            if (metaData == null)
            {
                // A new entry is bound to the LOJA_CONTROLE_FISCAL EDM type with CheckExistence
                // set to true, and is added to the list that is returned.
                metaData = new EdmEntityMetaData { CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9522.EDM.LOJA_CONTROLE_FISCAL), QualifiedEntitySetName = entitySetName };
                maps.Add(metaData);
            }

            // Twenty-six property maps follow. The seven with IsKey true (Ecf, SerieNf, Terminal,
            // CfInicial, DataFiscal, CodigoFilial, IdEquipamento) match the properties marked
            // [Key]. FiltroRep and TabelaRep get no map; their EdmKey attributes hold expressions
            // instead of column names.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ecf", Target = "ECF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            // Non-key maps leave TargetKeyName unset. Maps are appended without checking whether
            // the entry already has one for the same Source.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Modelo", Target = "MODELO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CfFinal", Target = "CF_FINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "GtFinal", Target = "GT_FINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNf", Target = "SERIE_NF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CfInicial", Target = "CF_INICIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "GtInicial", Target = "GT_INICIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TotalOpnf", Target = "TOTAL_OPNF", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataFiscal", Target = "DATA_FISCAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TotalBruto", Target = "TOTAL_BRUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataSistema", Target = "DATA_SISTEMA", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TotalIsento", Target = "TOTAL_ISENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEquipamento", Target = "ID_EQUIPAMENTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TotalDesconto", Target = "TOTAL_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeReducoesZ", Target = "QTDE_REDUCOES_Z", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TotalAcrescimo", Target = "TOTAL_ACRESCIMO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TotalCancelado", Target = "TOTAL_CANCELADO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "OrigemMovimento", Target = "ORIGEM_MOVIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TotalSubstituicao", Target = "TOTAL_SUBSTITUICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraReducaoZ", Target = "DATA_HORA_REDUCAO_Z", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TotalNaoTributavel", Target = "TOTAL_NAO_TRIBUTAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ContadorReinicioOperacao", Target = "CONTADOR_REINICIO_OPERACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = relationName });

            // Returns the list from the base call, which now includes this set's entry and its
            // maps.
            return maps;
        }

        /// <summary>
        /// Passes each notification to the base implementation unchanged.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Visual rule for CfFinal, excluded from data-contract and XML serialization. Assigning a
        /// different rule raises PropertyChanged named CfFinalStateRule through
        /// RaisePropertyChanged, not the data-member events the column setters use.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CfFinalStateRule
        {
            get { return _CfFinalStateRule; }
            set
            {
                if (_CfFinalStateRule != value)
                {
                    _CfFinalStateRule = value;
                    RaisePropertyChanged("CfFinalStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the CfInicial key column. A change raises CfInicialStateRule and does not touch
        /// the key value itself.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CfInicialStateRule
        {
            get { return _CfInicialStateRule; }
            set
            {
                if (_CfInicialStateRule != value)
                {
                    _CfInicialStateRule = value;
                    RaisePropertyChanged("CfInicialStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the CodigoFilial key column. The != check means assigning the same rule again
        /// raises nothing.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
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
        /// Rule for ContadorReinicioOperacao. It is null until assigned, since nothing in this
        /// class sets it.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule ContadorReinicioOperacaoStateRule
        {
            get { return _ContadorReinicioOperacaoStateRule; }
            set
            {
                if (_ContadorReinicioOperacaoStateRule != value)
                {
                    _ContadorReinicioOperacaoStateRule = value;
                    RaisePropertyChanged("ContadorReinicioOperacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the DataFiscal key column. A change raises DataFiscalStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataFiscalStateRule
        {
            get { return _DataFiscalStateRule; }
            set
            {
                if (_DataFiscalStateRule != value)
                {
                    _DataFiscalStateRule = value;
                    RaisePropertyChanged("DataFiscalStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DataHoraReducaoZ. Like every StateRule property, it is not serialized, so its
        /// value stays on the side that set it.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataHoraReducaoZStateRule
        {
            get { return _DataHoraReducaoZStateRule; }
            set
            {
                if (_DataHoraReducaoZStateRule != value)
                {
                    _DataHoraReducaoZStateRule = value;
                    RaisePropertyChanged("DataHoraReducaoZStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DataParaTransferencia. A change raises DataParaTransferenciaStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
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
        /// Rule for DataSistema. A change raises DataSistemaStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataSistemaStateRule
        {
            get { return _DataSistemaStateRule; }
            set
            {
                if (_DataSistemaStateRule != value)
                {
                    _DataSistemaStateRule = value;
                    RaisePropertyChanged("DataSistemaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Ecf key column. A change raises EcfStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule EcfStateRule
        {
            get { return _EcfStateRule; }
            set
            {
                if (_EcfStateRule != value)
                {
                    _EcfStateRule = value;
                    RaisePropertyChanged("EcfStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Filial, the required non-key text column. A change raises FilialStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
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
        /// Rule for GtFinal. A change raises GtFinalStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule GtFinalStateRule
        {
            get { return _GtFinalStateRule; }
            set
            {
                if (_GtFinalStateRule != value)
                {
                    _GtFinalStateRule = value;
                    RaisePropertyChanged("GtFinalStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for GtInicial. A change raises GtInicialStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule GtInicialStateRule
        {
            get { return _GtInicialStateRule; }
            set
            {
                if (_GtInicialStateRule != value)
                {
                    _GtInicialStateRule = value;
                    RaisePropertyChanged("GtInicialStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the IdEquipamento key column. A change raises IdEquipamentoStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdEquipamentoStateRule
        {
            get { return _IdEquipamentoStateRule; }
            set
            {
                if (_IdEquipamentoStateRule != value)
                {
                    _IdEquipamentoStateRule = value;
                    RaisePropertyChanged("IdEquipamentoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Modelo. A change raises ModeloStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule ModeloStateRule
        {
            get { return _ModeloStateRule; }
            set
            {
                if (_ModeloStateRule != value)
                {
                    _ModeloStateRule = value;
                    RaisePropertyChanged("ModeloStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for OrigemMovimento. A change raises OrigemMovimentoStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule OrigemMovimentoStateRule
        {
            get { return _OrigemMovimentoStateRule; }
            set
            {
                if (_OrigemMovimentoStateRule != value)
                {
                    _OrigemMovimentoStateRule = value;
                    RaisePropertyChanged("OrigemMovimentoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for QtdeReducoesZ. A change raises QtdeReducoesZStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule QtdeReducoesZStateRule
        {
            get { return _QtdeReducoesZStateRule; }
            set
            {
                if (_QtdeReducoesZStateRule != value)
                {
                    _QtdeReducoesZStateRule = value;
                    RaisePropertyChanged("QtdeReducoesZStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the SerieNf key column. It is separate from the value that OnSavingChanges
        /// overwrites.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule SerieNfStateRule
        {
            get { return _SerieNfStateRule; }
            set
            {
                if (_SerieNfStateRule != value)
                {
                    _SerieNfStateRule = value;
                    RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Terminal key column. A change raises TerminalStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TerminalStateRule
        {
            get { return _TerminalStateRule; }
            set
            {
                if (_TerminalStateRule != value)
                {
                    _TerminalStateRule = value;
                    RaisePropertyChanged("TerminalStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TotalAcrescimo. A change raises TotalAcrescimoStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TotalAcrescimoStateRule
        {
            get { return _TotalAcrescimoStateRule; }
            set
            {
                if (_TotalAcrescimoStateRule != value)
                {
                    _TotalAcrescimoStateRule = value;
                    RaisePropertyChanged("TotalAcrescimoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TotalBruto. A change raises TotalBrutoStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TotalBrutoStateRule
        {
            get { return _TotalBrutoStateRule; }
            set
            {
                if (_TotalBrutoStateRule != value)
                {
                    _TotalBrutoStateRule = value;
                    RaisePropertyChanged("TotalBrutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TotalCancelado. A change raises TotalCanceladoStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TotalCanceladoStateRule
        {
            get { return _TotalCanceladoStateRule; }
            set
            {
                if (_TotalCanceladoStateRule != value)
                {
                    _TotalCanceladoStateRule = value;
                    RaisePropertyChanged("TotalCanceladoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TotalDesconto. A change raises TotalDescontoStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TotalDescontoStateRule
        {
            get { return _TotalDescontoStateRule; }
            set
            {
                if (_TotalDescontoStateRule != value)
                {
                    _TotalDescontoStateRule = value;
                    RaisePropertyChanged("TotalDescontoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TotalIsento. A change raises TotalIsentoStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TotalIsentoStateRule
        {
            get { return _TotalIsentoStateRule; }
            set
            {
                if (_TotalIsentoStateRule != value)
                {
                    _TotalIsentoStateRule = value;
                    RaisePropertyChanged("TotalIsentoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TotalNaoTributavel. A change raises TotalNaoTributavelStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TotalNaoTributavelStateRule
        {
            get { return _TotalNaoTributavelStateRule; }
            set
            {
                if (_TotalNaoTributavelStateRule != value)
                {
                    _TotalNaoTributavelStateRule = value;
                    RaisePropertyChanged("TotalNaoTributavelStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the required TotalOpnf column. A change raises TotalOpnfStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TotalOpnfStateRule
        {
            get { return _TotalOpnfStateRule; }
            set
            {
                if (_TotalOpnfStateRule != value)
                {
                    _TotalOpnfStateRule = value;
                    RaisePropertyChanged("TotalOpnfStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TotalSubstituicao. A change raises TotalSubstituicaoStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TotalSubstituicaoStateRule
        {
            get { return _TotalSubstituicaoStateRule; }
            set
            {
                if (_TotalSubstituicaoStateRule != value)
                {
                    _TotalSubstituicaoStateRule = value;
                    RaisePropertyChanged("TotalSubstituicaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for FiltroRep, a column that is not editable and whose value comes from the
        /// publication expression. A change raises FiltroRepStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TabelaRep. A change raises TabelaRepStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Read-only and created on first read. Callers configure the tarifa detail rules through
        /// its members, and that object's PropertyChanged event is separate from this entity's
        /// notifications.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public LojaControleFiscal.LojaControleFiscalTarifasVisualStateRule LojaControleFiscalTarifasListStateRule
        {
            get
            {
                if (_LojaControleFiscalTarifasListStateRule == null)
                    _LojaControleFiscalTarifasListStateRule = new LojaControleFiscal.LojaControleFiscalTarifasVisualStateRule();
                return _LojaControleFiscalTarifasListStateRule;
            }
        }

        public partial class LojaControleFiscalTarifasVisualStateRule
        {
            /// <summary>
            /// One rule per tarifa column, plus All; each stays null until assigned.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _CfInicial;
            private VisualStateRule _CodigoFilial;
            private VisualStateRule _DataFiscal;
            private VisualStateRule _DataParaTransferencia;
            private VisualStateRule _Ecf;
            private VisualStateRule _IdEquipamento;
            private VisualStateRule _IdImposto;
            private VisualStateRule _LegendaTarifa;
            private VisualStateRule _PerTarifa;
            private VisualStateRule _SerieNf;
            private VisualStateRule _Terminal;
            private VisualStateRule _TotalTarifa;
            private VisualStateRule _TotalTarifaEcf;
            private VisualStateRule _ValorImposto;
            private VisualStateRule _ValorIsento;
            private VisualStateRule _ValorOutros;

            /// <summary>
            /// Rule named All. A change raises PropertyChanged named All through
            /// RaisePropertyChanged from the other part of this class, which does nothing when no
            /// handler is attached.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule All
            {
                get { return _All; }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// Rule for the detail's CfInicial. The raised name is the bare column name, CfInicial,
            /// with no StateRule suffix as on the header's rules.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule CfInicial
            {
                get { return _CfInicial; }
                set
                {
                    if (_CfInicial != value)
                    {
                        _CfInicial = value;
                        RaisePropertyChanged("CfInicial");
                    }
                }
            }

            /// <summary>
            /// Rule for the detail's CodigoFilial. A change raises CodigoFilial.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule CodigoFilial
            {
                get { return _CodigoFilial; }
                set
                {
                    if (_CodigoFilial != value)
                    {
                        _CodigoFilial = value;
                        RaisePropertyChanged("CodigoFilial");
                    }
                }
            }

            /// <summary>
            /// Rule for the detail's DataFiscal. A change raises DataFiscal.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule DataFiscal
            {
                get { return _DataFiscal; }
                set
                {
                    if (_DataFiscal != value)
                    {
                        _DataFiscal = value;
                        RaisePropertyChanged("DataFiscal");
                    }
                }
            }

            /// <summary>
            /// Rule for the detail's DataParaTransferencia. A change raises DataParaTransferencia.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule DataParaTransferencia
            {
                get { return _DataParaTransferencia; }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            /// <summary>
            /// Rule for the detail's Ecf. A change raises Ecf.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule Ecf
            {
                get { return _Ecf; }
                set
                {
                    if (_Ecf != value)
                    {
                        _Ecf = value;
                        RaisePropertyChanged("Ecf");
                    }
                }
            }

            /// <summary>
            /// Rule for the detail's IdEquipamento. A change raises IdEquipamento.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule IdEquipamento
            {
                get { return _IdEquipamento; }
                set
                {
                    if (_IdEquipamento != value)
                    {
                        _IdEquipamento = value;
                        RaisePropertyChanged("IdEquipamento");
                    }
                }
            }

            /// <summary>
            /// Rule for IdImposto, a detail column with no counterpart on the header. A change
            /// raises IdImposto.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule IdImposto
            {
                get { return _IdImposto; }
                set
                {
                    if (_IdImposto != value)
                    {
                        _IdImposto = value;
                        RaisePropertyChanged("IdImposto");
                    }
                }
            }

            /// <summary>
            /// Rule for LegendaTarifa, a detail-only column. A change raises LegendaTarifa.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule LegendaTarifa
            {
                get { return _LegendaTarifa; }
                set
                {
                    if (_LegendaTarifa != value)
                    {
                        _LegendaTarifa = value;
                        RaisePropertyChanged("LegendaTarifa");
                    }
                }
            }

            /// <summary>
            /// Rule for PerTarifa, a detail-only column. A change raises PerTarifa.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule PerTarifa
            {
                get { return _PerTarifa; }
                set
                {
                    if (_PerTarifa != value)
                    {
                        _PerTarifa = value;
                        RaisePropertyChanged("PerTarifa");
                    }
                }
            }

            /// <summary>
            /// Rule for the detail's SerieNf. A change raises SerieNf.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule SerieNf
            {
                get { return _SerieNf; }
                set
                {
                    if (_SerieNf != value)
                    {
                        _SerieNf = value;
                        RaisePropertyChanged("SerieNf");
                    }
                }
            }

            /// <summary>
            /// Rule for the detail's Terminal. A change raises Terminal.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule Terminal
            {
                get { return _Terminal; }
                set
                {
                    if (_Terminal != value)
                    {
                        _Terminal = value;
                        RaisePropertyChanged("Terminal");
                    }
                }
            }

            /// <summary>
            /// Rule for TotalTarifa. A change raises TotalTarifa.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule TotalTarifa
            {
                get { return _TotalTarifa; }
                set
                {
                    if (_TotalTarifa != value)
                    {
                        _TotalTarifa = value;
                        RaisePropertyChanged("TotalTarifa");
                    }
                }
            }

            /// <summary>
            /// Rule for TotalTarifaEcf, kept apart from TotalTarifa. A change raises
            /// TotalTarifaEcf.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule TotalTarifaEcf
            {
                get { return _TotalTarifaEcf; }
                set
                {
                    if (_TotalTarifaEcf != value)
                    {
                        _TotalTarifaEcf = value;
                        RaisePropertyChanged("TotalTarifaEcf");
                    }
                }
            }

            /// <summary>
            /// Rule for ValorImposto. A change raises ValorImposto.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule ValorImposto
            {
                get { return _ValorImposto; }
                set
                {
                    if (_ValorImposto != value)
                    {
                        _ValorImposto = value;
                        RaisePropertyChanged("ValorImposto");
                    }
                }
            }

            /// <summary>
            /// Rule for ValorIsento. A change raises ValorIsento.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule ValorIsento
            {
                get { return _ValorIsento; }
                set
                {
                    if (_ValorIsento != value)
                    {
                        _ValorIsento = value;
                        RaisePropertyChanged("ValorIsento");
                    }
                }
            }

            /// <summary>
            /// Rule for ValorOutros, the last detail column rule. Like the others, it is compared
            /// with != before it is stored and the event is raised.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule ValorOutros
            {
                get { return _ValorOutros; }
                set
                {
                    if (_ValorOutros != value)
                    {
                        _ValorOutros = value;
                        RaisePropertyChanged("ValorOutros");
                    }
                }
            }
        }
    }
}
