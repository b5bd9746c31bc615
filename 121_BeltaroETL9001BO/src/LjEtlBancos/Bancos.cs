/*
 * Models one row of the BANCOS table of the POS9531 entity model as a serializable data-contract
 * entity, with thirteen bank columns plus the FiltroRep and TabelaRep properties that tie a row to
 * the LJ_ETL_REPOSITORIO table. Every data property setter works only when the value really
 * differs, and then runs ValidateProperty, RaiseDataMemberChanging, the assignment and
 * RaiseDataMemberChanged, in that order. A matching set of VisualStateRule properties raises plain
 * property-changed notifications and is kept out of both serializers. The static OnSearching hook
 * rewrites a caller's query so that an incremental export returns only the banks listed in the
 * repository for one capture time and version. CreateMetaDataMaps extends the base metadata with
 * the map from each bank property to its BANCOS column.
 */
namespace Beltaro.ETL9001.BO.LjEtlBancos
{
    using System;
    using System.Data;
    using System.Data.EntityClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    #region L2E [ ClassDescription[ ]; DisplayName[]; LoadDetailsOnDemand[True]; CompositionHierarchy[Bancos]; SizeGridConfigurations[]; IsOlap[False]; IsAggregationView[False]; ForceAggregationPaging[False]; HasLocalResultEntityAdapters[False]; EdmEntityName[BANCOS]; EdmParentEntityName[]; IsIQueryable[True]; System.ServiceModel.DomainServices.EntityFramework; ReplicationKey[LjEtlBancosDomainService:LxStatusRegistro]; KpiName[]; DefaultSortExpression[]; TemporaryKeyName[]; ReadOnly[False]; SubQueryInfo[];]
    /// <summary>
    /// The publication view declares BANCOS.BANCO as the primary key with IsUpdatable false, and
    /// the injected client-side GetIdentity snippet turns a null identity into an empty string, as
    /// the Banco getter below does on this side. The ReplicationKey names
    /// LjEtlBancosDomainService:LxStatusRegistro as given.
    /// </summary>
    [Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlBancosDomainService:LxStatusRegistro];CompositionHierarchy[Bancos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[BANCOS];EdmParentEntityName[];IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="BANCOS.BANCO", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_banco == null) _banco =  String.Empty;")]
    [DataContractAttribute(IsReference=false, Name="Bancos")]
    public class Bancos : Beltaro.Data.Entity
    {
        #region Private Fields

        /// <summary>
        /// Backing field for the key; it may be null until the Banco getter first runs and replaces
        /// null or empty with String.Empty.
        /// </summary>
        private string _Banco;
        /// <summary>
        /// Stays null when no transfer date is set; only a null-to-value or value-to-value change
        /// passes the setter's comparison.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;
        private string _DiretorioRemessa;
        private string _DiretorioRetorno;
        private string _ListaCodigoLiquidacao;
        private string _MascaraRemessa;
        private string _MascaraRetorno;
        private string _NomeBanco;
        /// <summary>
        /// The boleta and remessa/retorno sequence fields are held as text, not numbers, so any
        /// leading zeros in a value are kept exactly as given.
        /// </summary>
        private string _SequencialNumeroBoleta;
        private string _SequencialNumeroBoletaFinal;
        private string _SequencialRemessa;
        private string _SequencialRetorno;
        /// <summary>
        /// Nullable, so a bank with no record size set holds null rather than zero.
        /// </summary>
        private Nullable<int> _TamanhoRegistro;

        /// <summary>
        /// Holds the repository filter text that OnSearching joins against
        /// LJ_ETL_REPOSITORIO.FILTRO; its publication key builds it as BANCO= followed by the bank
        /// code.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Holds the repository table name; its publication key is the literal BANCOS, the same
        /// value the repository subquery filters TABELA on.
        /// </summary>
        private string _TabelaRep;

        /// <summary>
        /// One VisualStateRule field per data property, fifteen in all, including FiltroRep and
        /// TabelaRep; none of them is serialized, and they change only through their own properties
        /// below.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _BancoStateRule;

        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

        private Beltaro.Tools.VisualStateRule _DiretorioRemessaStateRule;

        private Beltaro.Tools.VisualStateRule _DiretorioRetornoStateRule;

        private Beltaro.Tools.VisualStateRule _ListaCodigoLiquidacaoStateRule;

        private Beltaro.Tools.VisualStateRule _MascaraRemessaStateRule;

        private Beltaro.Tools.VisualStateRule _MascaraRetornoStateRule;

        private Beltaro.Tools.VisualStateRule _NomeBancoStateRule;

        private Beltaro.Tools.VisualStateRule _SequencialNumeroBoletaStateRule;

        private Beltaro.Tools.VisualStateRule _SequencialNumeroBoletaFinalStateRule;

        private Beltaro.Tools.VisualStateRule _SequencialRemessaStateRule;

        private Beltaro.Tools.VisualStateRule _SequencialRetornoStateRule;

        private Beltaro.Tools.VisualStateRule _TamanhoRegistroStateRule;

        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;

        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
        #endregion

        #region Ops Generator Status BO

        /// <summary>
        /// Narrows a bank query in place through the ref parameter, using the first search entry
        /// named Exporting. With CARGA false, the query is replaced by a join against repository
        /// rows; otherwise the caller's query is left as it is. Example: repository rows for BANCOS
        /// with FILTRO BANCO=001 twice and BANCO=033 once form two groups. With PAGINACAO_TAKE 5,
        /// banks 001 and 033 each appear once; with PAGINACAO_TAKE 1, only one of them appears.
        /// </summary>
        public static void OnSearching(ref IQueryable<Beltaro.ETL9001.BO.LjEtlBancos.Bancos> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The context is taken from the query itself, so both sides of the join below belong
            // to one object context. The query must come from an ExtendedPOS9531 context, because
            // the as cast gives null for any other type and the incremental branch reads
            // LJ_ETL_REPOSITORIO from it.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;

            // Only the first entry named Exporting counts, and later entries with that name are
            // ignored; FirstOrDefault gives null when there is none.
            var exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // These defaults are never used for filtering when no Exporting entry exists, because
            // the incremental branch also requires that entry.
            bool carga = false;
            int pag_take = 0;

            // Both values are read through explicit casts, so the Exporting entry must carry CARGA
            // as a bool and PAGINACAO_TAKE as an int.
            if (!exportingSearch.IsNullOrEmpty())
            {
                carga = (bool)exportingSearch.GetExpressionValue("CARGA");
                pag_take = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE");
            }

            // A full load (CARGA true) skips the filter, so every bank in searchDefinition is
            // returned; only an incremental request reaches the join.
            if (!exportingSearch.IsNullOrEmpty() && carga == false)
            {
                // The capture time is an inclusive upper bound: a repository row stamped 10:00:00
                // counts for a capture at 10:00:00. Rows created later wait for a later capture.
                var data_hora_captura = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO");
                // VERSAO is matched by exact equality, so rows tagged with any other version are
                // left out even when they are older than the capture time.
                var versao = (string)exportingSearch.GetExpressionValue("VERSAO");

                // Incremental export path: only the banks that appear in the export repository are
                // kept. The inner query reads repository rows for table "BANCOS" created at or
                // before the capture time and tagged with the requested version, groups them by
                // filter and table, and keeps the first pag_take groups. With pag_take =
                // 0, Take(0) yields no groups, so the join removes every bank. Callers must
                // therefore send PAGINACAO_TAKE whenever they send an "Exporting" search that is
                // not a full load.
                searchDefinition = (from entity in searchDefinition
                                    join entityA0 in (from repositorio in context.LJ_ETL_REPOSITORIO
                                                      where repositorio.TABELA == "BANCOS"
                                                        && repositorio.DATA_HORA_CRIACAO <= data_hora_captura
                                                        && repositorio.VERSAO == versao
                                                      orderby repositorio.ID
                                                      group repositorio by new { repositorio.FILTRO, repositorio.TABELA } into rg0
                                                      select new { FiltroRep = rg0.Key.FILTRO, TabelaRep = rg0.Key.TABELA }).Take(pag_take)
                                        on new { entity.FiltroRep, entity.TabelaRep } equals new { entityA0.FiltroRep, TabelaRep = entityA0.TabelaRep }
                                    where entityA0.TabelaRep == entity.TabelaRep
                                    select entity);
            }
        }

        #endregion Ops Generator Status BO
	
        #region L2E [ Precision[NaN:NaN]; IsEditable[]; CustomMediaTable[]; IsAutomaticSequency[]; IsNull[]; DomainName[]; KpiName[]; KpiRelatedAttribute[]; DefaultValue[]; DataFormatString[]; OrderByOrientation[]; OrderBySequence[]; AggregationFunction[]; ObjectClass[]; ConnectedField[]; Mask[]; MaskType[]; ExcludedAsFilter[]; FilterDataKey[]; ]
        /// <summary>
        /// Key of the entity and of the publication view. It is required, limited to 5 characters
        /// and the only property marked IsAutomaticSequency true.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BANCOS.BANCO]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="Banco", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(5)]
        [KeyAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="BANCOS.BANCO")]
        [DisplayAttribute(Name="Banco", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string Banco
        {
            // Never returns null: a null or empty field is replaced by String.Empty before it is
            // returned.
            get
            {
                // This write goes straight to the field and raises no change events, so reading
                // Banco can silently change the stored value from null to empty.
                if (_Banco.IsNullOrEmpty())
                {	_Banco = String.Empty;  }
                return _Banco;
            }
            // The comparison uses the raw field, not the getter. While _Banco is still null,
            // assigning an empty string counts as a change and raises both events.
            set
            {
                if (_Banco != value)
                {
                    // Validation runs before anything changes. If ValidateProperty throws, no
                    // event is raised and the old value stays.
                    ValidateProperty("Banco", value); RaiseDataMemberChanging("Banco");
                    _Banco = value;
                    // The changed notification comes only after the field holds the new value, so
                    // handlers that read Banco see the new key.
                    RaiseDataMemberChanged("Banco");
                }
            }
        }

        /// <summary>
        /// The only property with OrderBySequence 1 and the only date, shown with the short date
        /// format d; it is optional (IsNull true).
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BANCOS.DATA_PARA_TRANSFERENCIA]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="BANCOS.DATA_PARA_TRANSFERENCIA")]
        [DisplayAttribute(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // The lifted comparison on Nullable<DateTime> treats two nulls as equal, so
                // setting null over null raises nothing, while null to a date or a date to null
                // raises both events.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value); RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Optional path text of up to 100 characters, kept as given; no trimming or path checks
        /// happen in this setter.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BANCOS.DIRETORIO_REMESSA]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [DataMember(Name="DiretorioRemessa", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="BANCOS.DIRETORIO_REMESSA")]
        [DisplayAttribute(Name="Diretorio Remessa", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DiretorioRemessa
        {
            get
            {
                return _DiretorioRemessa;
            }
            set
            {
                if (_DiretorioRemessa != value)
                {
                    ValidateProperty("DiretorioRemessa", value); RaiseDataMemberChanging("DiretorioRemessa");
                    _DiretorioRemessa = value;
                    RaiseDataMemberChanged("DiretorioRemessa");
                }
            }
        }

        /// <summary>
        /// Optional path text of up to 100 characters; it follows the same validate, changing,
        /// assign, changed sequence as every data property.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BANCOS.DIRETORIO_RETORNO]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [DataMember(Name="DiretorioRetorno", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="BANCOS.DIRETORIO_RETORNO")]
        [DisplayAttribute(Name="Diretorio Retorno", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DiretorioRetorno
        {
            get
            {
                return _DiretorioRetorno;
            }
            set
            {
                if (_DiretorioRetorno != value)
                {
                    ValidateProperty("DiretorioRetorno", value); RaiseDataMemberChanging("DiretorioRetorno");
                    _DiretorioRetorno = value;
                    RaiseDataMemberChanged("DiretorioRetorno");
                }
            }
        }

        /// <summary>
        /// Optional text of up to 40 characters. The value is stored as one string, and nothing
        /// here splits it into separate codes.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BANCOS.LISTA_CODIGO_LIQUIDACAO]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [DataMember(Name="ListaCodigoLiquidacao", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="BANCOS.LISTA_CODIGO_LIQUIDACAO")]
        [DisplayAttribute(Name="Lista Codigo Liquidacao", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string ListaCodigoLiquidacao
        {
            get
            {
                return _ListaCodigoLiquidacao;
            }
            set
            {
                if (_ListaCodigoLiquidacao != value)
                {
                    ValidateProperty("ListaCodigoLiquidacao", value); RaiseDataMemberChanging("ListaCodigoLiquidacao");
                    _ListaCodigoLiquidacao = value;
                    RaiseDataMemberChanged("ListaCodigoLiquidacao");
                }
            }
        }

        /// <summary>
        /// Optional text of up to 12 characters, stored unchanged.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BANCOS.MASCARA_REMESSA]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(12)]
        [DataMember(Name="MascaraRemessa", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="BANCOS.MASCARA_REMESSA")]
        [DisplayAttribute(Name="Mascara Remessa", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string MascaraRemessa
        {
            get
            {
                return _MascaraRemessa;
            }
            set
            {
                if (_MascaraRemessa != value)
                {
                    ValidateProperty("MascaraRemessa", value); RaiseDataMemberChanging("MascaraRemessa");
                    _MascaraRemessa = value;
                    RaiseDataMemberChanged("MascaraRemessa");
                }
            }
        }

        /// <summary>
        /// Optional text of up to 12 characters; it pairs with MascaraRemessa above and has the
        /// same limits.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BANCOS.MASCARA_RETORNO]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(12)]
        [DataMember(Name="MascaraRetorno", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="BANCOS.MASCARA_RETORNO")]
        [DisplayAttribute(Name="Mascara Retorno", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string MascaraRetorno
        {
            get
            {
                return _MascaraRetorno;
            }
            set
            {
                if (_MascaraRetorno != value)
                {
                    ValidateProperty("MascaraRetorno", value); RaiseDataMemberChanging("MascaraRetorno");
                    _MascaraRetorno = value;
                    RaiseDataMemberChanged("MascaraRetorno");
                }
            }
        }

        /// <summary>
        /// Required (IsNull false, BeltaroRequired and DataMember IsRequired), with at most 80
        /// characters. Unlike Banco, its getter does no null normalization, so an unset name reads
        /// as null.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[80:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BANCOS.NOME_BANCO]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(80)]
        [DataMember(IsRequired=true, Name="NomeBanco", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="BANCOS.NOME_BANCO")]
        [DisplayAttribute(Name="Nome Banco", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string NomeBanco
        {
            get
            {
                return _NomeBanco;
            }
            set
            {
                if (_NomeBanco != value)
                {
                    ValidateProperty("NomeBanco", value); RaiseDataMemberChanging("NomeBanco");
                    _NomeBanco = value;
                    RaiseDataMemberChanged("NomeBanco");
                }
            }
        }

        /// <summary>
        /// Optional sequence text of up to 15 characters, displayed in position 9.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BANCOS.SEQUENCIAL_NUMERO_BOLETA]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(15)]
        [DataMember(Name="SequencialNumeroBoleta", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="BANCOS.SEQUENCIAL_NUMERO_BOLETA")]
        [DisplayAttribute(Name="Sequencial Numero Boleta", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string SequencialNumeroBoleta
        {
            get
            {
                return _SequencialNumeroBoleta;
            }
            set
            {
                if (_SequencialNumeroBoleta != value)
                {
                    ValidateProperty("SequencialNumeroBoleta", value); RaiseDataMemberChanging("SequencialNumeroBoleta");
                    _SequencialNumeroBoleta = value;
                    RaiseDataMemberChanged("SequencialNumeroBoleta");
                }
            }
        }

        /// <summary>
        /// Same 15-character limit as SequencialNumeroBoleta. The two are independent strings, and
        /// no ordering between them is enforced here.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BANCOS.SEQUENCIAL_NUMERO_BOLETA_FINAL]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(15)]
        [DataMember(Name="SequencialNumeroBoletaFinal", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="BANCOS.SEQUENCIAL_NUMERO_BOLETA_FINAL")]
        [DisplayAttribute(Name="Sequencial Numero Boleta Final", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string SequencialNumeroBoletaFinal
        {
            get
            {
                return _SequencialNumeroBoletaFinal;
            }
            set
            {
                if (_SequencialNumeroBoletaFinal != value)
                {
                    ValidateProperty("SequencialNumeroBoletaFinal", value); RaiseDataMemberChanging("SequencialNumeroBoletaFinal");
                    _SequencialNumeroBoletaFinal = value;
                    RaiseDataMemberChanged("SequencialNumeroBoletaFinal");
                }
            }
        }

        /// <summary>
        /// Optional sequence text of up to 8 characters.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BANCOS.SEQUENCIAL_REMESSA]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(8)]
        [DataMember(Name="SequencialRemessa", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="BANCOS.SEQUENCIAL_REMESSA")]
        [DisplayAttribute(Name="Sequencial Remessa", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string SequencialRemessa
        {
            get
            {
                return _SequencialRemessa;
            }
            set
            {
                if (_SequencialRemessa != value)
                {
                    ValidateProperty("SequencialRemessa", value); RaiseDataMemberChanging("SequencialRemessa");
                    _SequencialRemessa = value;
                    RaiseDataMemberChanged("SequencialRemessa");
                }
            }
        }

        /// <summary>
        /// Optional sequence text of up to 8 characters; it pairs with SequencialRemessa and has
        /// the same limits.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BANCOS.SEQUENCIAL_RETORNO]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(8)]
        [DataMember(Name="SequencialRetorno", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="BANCOS.SEQUENCIAL_RETORNO")]
        [DisplayAttribute(Name="Sequencial Retorno", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string SequencialRetorno
        {
            get
            {
                return _SequencialRetorno;
            }
            set
            {
                if (_SequencialRetorno != value)
                {
                    ValidateProperty("SequencialRetorno", value); RaiseDataMemberChanging("SequencialRetorno");
                    _SequencialRetorno = value;
                    RaiseDataMemberChanged("SequencialRetorno");
                }
            }
        }

        /// <summary>
        /// Nullable int shown in a NumericTextBox. The 12 in its Precision metadata is not checked
        /// by this setter, so any int value is accepted here.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BANCOS.TAMANHO_REGISTRO]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(Name="TamanhoRegistro", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="BANCOS.TAMANHO_REGISTRO")]
        [DisplayAttribute(Name="Tamanho Registro", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<int> TamanhoRegistro
        {
            get
            {
                return _TamanhoRegistro;
            }
            set
            {
                // Lifted int? comparison: 0 and null differ, so clearing a zero record size to
                // null counts as a change and raises both events.
                if (_TamanhoRegistro != value)
                {
                    ValidateProperty("TamanhoRegistro", value); RaiseDataMemberChanging("TamanhoRegistro");
                    _TamanhoRegistro = value;
                    RaiseDataMemberChanged("TamanhoRegistro");
                }
            }
        }

		/// <summary>
		/// Excluded as a filter and declared not editable in its functional metadata. It is still
		/// required and serialized, because OnSearching's join needs it on every row it compares.
		/// </summary>
		[XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['BANCO=' + BANCOS.BANCO]")]
        [RoundtripOriginal()]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"BANCO=\" + BANCOS.BANCO")]
		[DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string FiltroRep {
            get {
                return _FiltroRep;
            }
            set {
                // Plain string equality, so re-assigning the same filter text, such as BANCO=001,
                // raises nothing.
                if ((_FiltroRep != value)) {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
		/// <summary>
		/// Also excluded as a filter. Its publication key is the literal BANCOS, so every bank row
		/// carries the same value, and that value matches the repository subquery's TABELA filter.
		/// </summary>
		[XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['BANCOS']")]
        [RoundtripOriginal()]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"BANCOS\"")]
		[DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string TabelaRep {
            get {
                return _TabelaRep;
            }
            set {
                // Same change-only rule as the other data setters; with a constant value it fires
                // at most once per instance in practice, from null to BANCOS.
                if ((_TabelaRep != value)) {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        #endregion

        #region Extended Properties

        /// <summary>
        /// Adds the column map for this entity to the base metadata list. It finds or creates the
        /// entry named POS9531.BANCOS, then appends one property map per bank column. FiltroRep and
        /// TabelaRep get no map.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is extended, not replaced, so entries the base class added for other
            // entity sets stay in the result.
            var result = base.CreateMetaDataMaps();

            // The lookup is by the exact qualified name POS9531.BANCOS; the first match wins if
            // the base list holds more than one.
            var entity = (from e in result
                          where e.QualifiedEntitySetName == "POS9531.BANCOS"
                          select e).FirstOrDefault();
            // When the base class supplied no entry for this set, a new one is created against the
            // EDM BANCOS type with CheckExistence false.
            if (entity == null)
            {
                entity = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.BANCOS),
                    QualifiedEntitySetName = "POS9531.BANCOS"
                };

                // The new entry must be added to the list before maps are appended, or the maps
                // attached below would not be part of the returned result.
                result.Add(entity);
            }

            // Thirteen maps, Source property to Target column, for example NomeBanco to
            // NOME_BANCO. Only Banco is flagged IsKey, matching the view's primary key
            // BANCOS.BANCO. Each call appends to the entry's existing PropertiesMap and does not
            // clear it first.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Banco", Target = "BANCO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.BANCOS", RelationPropertyName = "BANCOS" }); entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeBanco", Target = "NOME_BANCO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.BANCOS", RelationPropertyName = "BANCOS" }); entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MascaraRemessa", Target = "MASCARA_REMESSA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.BANCOS", RelationPropertyName = "BANCOS" }); entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MascaraRetorno", Target = "MASCARA_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.BANCOS", RelationPropertyName = "BANCOS" }); entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TamanhoRegistro", Target = "TAMANHO_REGISTRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.BANCOS", RelationPropertyName = "BANCOS" }); entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DiretorioRemessa", Target = "DIRETORIO_REMESSA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.BANCOS", RelationPropertyName = "BANCOS" }); entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DiretorioRetorno", Target = "DIRETORIO_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.BANCOS", RelationPropertyName = "BANCOS" }); entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequencialRemessa", Target = "SEQUENCIAL_REMESSA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.BANCOS", RelationPropertyName = "BANCOS" }); entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequencialRetorno", Target = "SEQUENCIAL_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.BANCOS", RelationPropertyName = "BANCOS" }); entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.BANCOS", RelationPropertyName = "BANCOS" }); entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ListaCodigoLiquidacao", Target = "LISTA_CODIGO_LIQUIDACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.BANCOS", RelationPropertyName = "BANCOS" }); entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequencialNumeroBoleta", Target = "SEQUENCIAL_NUMERO_BOLETA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.BANCOS", RelationPropertyName = "BANCOS" }); entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequencialNumeroBoletaFinal", Target = "SEQUENCIAL_NUMERO_BOLETA_FINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.BANCOS", RelationPropertyName = "BANCOS" });

            // The returned list holds the base entries plus the BANCOS entry with its maps
            // attached.
            return result;
        }

        #endregion

        #region ETL
		

		#region Extensibility Method Definitions

        /// <summary>
        /// Called after add instance to a collection.
        /// </summary>
        public void OnAfterAdd()
        {
			
        }
 	
		/// <summary>
        /// Called before delete instance from a collection.
        /// </summary>
		public void OnBeforeDelete()
		{

        }

		
		/// <summary>
		/// Forwards to the base implementation and adds no behavior of its own.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
		}
		#endregion
		
		/// <summary>
		/// Always returns null, so this entity supplies no business context control; it is kept out
		/// of both data-contract and XML serialization.
		/// </summary>
		[IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            get {
                return null;
            }
        }

		/// <summary>
		/// Visual rule for Banco. Unlike the data properties, it skips ValidateProperty and the
		/// data-member events and raises only RaisePropertyChanged, and only when the new rule
		/// differs by the type's != operator.
		/// </summary>
		[IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule BancoStateRule {
            get {
                return _BancoStateRule;
            }
            // Assigning the same rule again raises nothing, so handlers fire only on a real swap
            // of rule objects.
            set {
                if ((_BancoStateRule != value)) {
                    _BancoStateRule = value;
                    RaisePropertyChanged("BancoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for DataParaTransferencia. It is not serialized, so a rule set on one side
        /// does not travel with the entity.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule {
            get {
                return _DataParaTransferenciaStateRule;
            }
            set {
                if ((_DataParaTransferenciaStateRule != value)) {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for DiretorioRemessa; it raises a notification named after the rule
        /// property, not after DiretorioRemessa.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DiretorioRemessaStateRule {
            get {
                return _DiretorioRemessaStateRule;
            }
            set {
                if ((_DiretorioRemessaStateRule != value)) {
                    _DiretorioRemessaStateRule = value;
                    RaisePropertyChanged("DiretorioRemessaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for DiretorioRetorno; it is set and read independently of the value it
        /// describes.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DiretorioRetornoStateRule {
            get {
                return _DiretorioRetornoStateRule;
            }
            set {
                if ((_DiretorioRetornoStateRule != value)) {
                    _DiretorioRetornoStateRule = value;
                    RaisePropertyChanged("DiretorioRetornoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for ListaCodigoLiquidacao; changing it never triggers validation of the list
        /// value.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ListaCodigoLiquidacaoStateRule {
            get {
                return _ListaCodigoLiquidacaoStateRule;
            }
            set {
                if ((_ListaCodigoLiquidacaoStateRule != value)) {
                    _ListaCodigoLiquidacaoStateRule = value;
                    RaisePropertyChanged("ListaCodigoLiquidacaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for MascaraRemessa; it is a null reference until something assigns it,
        /// because the field has no initializer.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule MascaraRemessaStateRule {
            get {
                return _MascaraRemessaStateRule;
            }
            set {
                if ((_MascaraRemessaStateRule != value)) {
                    _MascaraRemessaStateRule = value;
                    RaisePropertyChanged("MascaraRemessaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for MascaraRetorno; it has the same change-only notification as the other
        /// rules.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule MascaraRetornoStateRule {
            get {
                return _MascaraRetornoStateRule;
            }
            set {
                if ((_MascaraRetornoStateRule != value)) {
                    _MascaraRetornoStateRule = value;
                    RaisePropertyChanged("MascaraRetornoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for NomeBanco; its setter leaves the required-name check untouched, since
        /// only the data property runs ValidateProperty.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NomeBancoStateRule {
            get {
                return _NomeBancoStateRule;
            }
            set {
                if ((_NomeBancoStateRule != value)) {
                    _NomeBancoStateRule = value;
                    RaisePropertyChanged("NomeBancoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for SequencialNumeroBoleta, ignored by data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule SequencialNumeroBoletaStateRule {
            get {
                return _SequencialNumeroBoletaStateRule;
            }
            set {
                if ((_SequencialNumeroBoletaStateRule != value)) {
                    _SequencialNumeroBoletaStateRule = value;
                    RaisePropertyChanged("SequencialNumeroBoletaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for SequencialNumeroBoletaFinal; it is independent of the rule for the
        /// starting number above.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule SequencialNumeroBoletaFinalStateRule {
            get {
                return _SequencialNumeroBoletaFinalStateRule;
            }
            set {
                if ((_SequencialNumeroBoletaFinalStateRule != value)) {
                    _SequencialNumeroBoletaFinalStateRule = value;
                    RaisePropertyChanged("SequencialNumeroBoletaFinalStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for SequencialRemessa; it raises SequencialRemessaStateRule as the changed
        /// property name.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule SequencialRemessaStateRule {
            get {
                return _SequencialRemessaStateRule;
            }
            set {
                if ((_SequencialRemessaStateRule != value)) {
                    _SequencialRemessaStateRule = value;
                    RaisePropertyChanged("SequencialRemessaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for SequencialRetorno; it is never serialized and never validated.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule SequencialRetornoStateRule {
            get {
                return _SequencialRetornoStateRule;
            }
            set {
                if ((_SequencialRetornoStateRule != value)) {
                    _SequencialRetornoStateRule = value;
                    RaisePropertyChanged("SequencialRetornoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for TamanhoRegistro; setting it leaves the nullable size value unchanged.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TamanhoRegistroStateRule {
            get {
                return _TamanhoRegistroStateRule;
            }
            set {
                if ((_TamanhoRegistroStateRule != value)) {
                    _TamanhoRegistroStateRule = value;
                    RaisePropertyChanged("TamanhoRegistroStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for FiltroRep; it exists even though FiltroRep is excluded as a filter and
        /// marked not editable in its metadata.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule {
            get {
                return _FiltroRepStateRule;
            }
            set {
                if ((_FiltroRepStateRule != value)) {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for TabelaRep, the fifteenth and last rule; like the others, it raises only
        /// a plain property-changed notification when the rule object changes.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule {
            get {
                return _TabelaRepStateRule;
            }
            set {
                if ((_TabelaRepStateRule != value)) {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
		
		#endregion
    }
    #endregion
}
