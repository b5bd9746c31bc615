/*
 * Represents one row of the FATURAMENTO_SEQUENCIAIS table, keyed by Filial plus SerieNf, as a
 * serializable entity whose data setters validate the incoming value and raise changing and
 * changed notices around the write. CreateMetaDataMaps links six of the properties to their table
 * columns for the data layer. The static OnSearching hook receives the query for these entities;
 * when an "Exporting" search entry asks for an incremental read, it joins the query to
 * LJ_ETL_REPOSITORIO change entries through the FiltroRep and TabelaRep pair. FiltroRep and
 * TabelaRep have no column maps; their publication attributes give the expressions that build
 * them. The VisualStateRule properties hold per-field display rules, are left out of
 * serialization, and raise only a plain property-changed notice.
 */
namespace Beltaro.ETL9001.BO.LjEtlFaturamentoSequenciais
{
    using System;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Linq;
    using Beltaro.ETL9001.BO.LjEtlFaturamentoSequenciais;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Class FaturamentoSequenciais.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlFaturamentoSequenciaisDomainService:LxStatusSequencial];CompositionHierarchy[FaturamentoSequenciais];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[FATURAMENTO_SEQUENCIAIS];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "FATURAMENTO_SEQUENCIAIS.FILIAL,FATURAMENTO_SEQUENCIAIS.SERIE_NF", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [DataContract(IsReference = false, Name = "FaturamentoSequenciais")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_serieNf == null) _serieNf =  String.Empty;")]
    public class FaturamentoSequenciais : Entity
    {
        #region Private Members

        /// <summary>
        /// Referencia a propriedade DataParaTransferencia
        /// </summary>
        private DateTime? _DataParaTransferencia;

        /// <summary>
        /// Referencia a propriedade Filial
        /// </summary>
        private string _Filial;

        /// <summary>
        /// Referencia a propriedade Inativa
        /// </summary>
        private bool? _Inativa;

        /// <summary>
        /// Referencia a propriedade Sequencial
        /// </summary>
        private string _Sequencial;

        /// <summary>
        /// Referencia a propriedade SerieNf
        /// </summary>
        private string _SerieNf;

        /// <summary>
        /// Referencia a propriedade TipoSerie
        /// </summary>
        private Int16? _TipoSerie;

        /// <summary>
        /// Referencia a propriedade FiltroRep
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Referencia a propriedade TabelaRep
        /// </summary>
        private string _TabelaRep;

        /// <summary>
        /// Referencia a propriedade DataParaTransferencia da regra de régua que define o estado visual
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;

        /// <summary>
        /// Referencia a propriedade Filial da regra de régua que define o estado visual
        /// </summary>
        private VisualStateRule _FilialStateRule;

        /// <summary>
        /// Referencia a propriedade Inativa da regra de régua que define o estado visual
        /// </summary>
        private VisualStateRule _InativaStateRule;

        /// <summary>
        /// Referencia a propriedade Sequencial da regra de régua que define o estado visual
        /// </summary>
        private VisualStateRule _SequencialStateRule;

        /// <summary>
        /// Referencia a propriedade SerieNf da regra de régua que define o estado visual
        /// </summary>
        private VisualStateRule _SerieNfStateRule;

        /// <summary>
        /// Referencia a propriedade TipoSerie da regra de régua que define o estado visual
        /// </summary>
        private VisualStateRule _TipoSerieStateRule;

        /// <summary>
        /// Referencia a propriedade FiltroRep da regra de régua que define o estado visual
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;

        /// <summary>
        /// Referencia a propriedade TabelaRep da regra de régua que define o estado visual
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        #endregion

        #region Properties
        /// <summary>
        /// Gets ou sets o valor da propriedade DataParaTransferencia
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FATURAMENTO_SEQUENCIAIS.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            // Returns the stored value unchanged; null means no transfer date is set, and the
            // attributes allow it (IsNull true).
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Lifted comparison on DateTime?: null against null counts as equal, so assigning
                // the current value, null included, skips validation and both notices.
                if (_DataParaTransferencia != value)
                {
                    // The value is validated before any notice is raised or the field is written.
                    // The changing notice fires while the field still holds the old value, and the
                    // changed notice fires after the write, so listeners see before and after in
                    // that order.
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Gets ou sets o valor da propriedade Filial
        /// </summary>
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FATURAMENTO_SEQUENCIAIS.FILIAL")]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.FILIAL]")]
        public string Filial
        {
            get
            {
                // Part of the key: a null field is turned into string.Empty on read, the same rule
                // the injected client-side GetIdentity code applies. The write happens inside the
                // getter and raises no change notice, so reading Filial can change the field
                // silently from null to empty.
                if (_Filial.IsNullOrEmpty())
                {
                    _Filial = string.Empty;
                }
                return _Filial;
            }
            set
            {
                // Compares against the raw field, not the getter. If the field is still null and
                // "" is assigned, the two differ, so validation and both notices still run even
                // though the getter would already have returned "".
                if (_Filial != value)
                {
                    // The attributes mark Filial as required, at most 25 characters and part of
                    // the key. ValidateProperty gets the incoming value before anything changes,
                    // so a rejected value never reaches the field or the notices.
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
        /// Gets ou sets o valor da propriedade Inativa
        /// </summary>
        [DataMember(Name = "Inativa", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FATURAMENTO_SEQUENCIAIS.INATIVA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativa", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.INATIVA]")]
        public bool? Inativa
        {
            get
            {
                // Three states: null (unset), true or false. The CheckBox object class in the
                // attributes points to a checkbox control for it.
                return _Inativa;
            }
            set
            {
                // Lifted bool? comparison: changing null to false counts as a change and raises
                // notices.
                if (_Inativa != value)
                {
                    ValidateProperty("Inativa", value);
                    RaiseDataMemberChanging("Inativa");
                    _Inativa = value;
                    RaiseDataMemberChanged("Inativa");
                }
            }
        }

        /// <summary>
        /// Gets ou sets o valor da propriedade Sequencial
        /// </summary>
        [DataMember(IsRequired = true, Name = "Sequencial", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FATURAMENTO_SEQUENCIAIS.SEQUENCIAL")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Sequencial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(7)]
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.SEQUENCIAL]")]
        public string Sequencial
        {
            get
            {
                // Unlike the key properties, there is no null-to-empty step here, so this can
                // return null even though the attributes mark it required with 7 characters.
                return _Sequencial;
            }
            set
            {
                if (_Sequencial != value)
                {
                    // Same order as the other data setters: validate, raise changing, write, raise
                    // changed.
                    ValidateProperty("Sequencial", value);
                    RaiseDataMemberChanging("Sequencial");
                    _Sequencial = value;
                    RaiseDataMemberChanged("Sequencial");
                }
            }
        }

        /// <summary>
        /// Gets ou sets o valor da propriedade SerieNf
        /// </summary>
        [DataMember(IsRequired = true, Name = "SerieNf", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FATURAMENTO_SEQUENCIAIS.SERIE_NF")]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Serie Nf", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.SERIE_NF]")]
        public string SerieNf
        {
            get
            {
                // Second key part, with the same null-to-empty rule as Filial. The value is at
                // most 2 characters per its length attribute.
                if (_SerieNf.IsNullOrEmpty())
                {
                    _SerieNf = string.Empty;
                }
                return _SerieNf;
            }
            set
            {
                // Raw-field comparison as in Filial: assigning "" over a null field still counts
                // as a change.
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
        /// Gets ou sets o valor da propriedade TipoSerie
        /// </summary>
        [DataMember(Name = "TipoSerie", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FATURAMENTO_SEQUENCIAIS.TIPO_SERIE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo Serie", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.TIPO_SERIE]")]
        public Int16? TipoSerie
        {
            get
            {
                // Int16? rather than Int16, so an unset series type reads as null instead of 0.
                return _TipoSerie;
            }
            set
            {
                // Lifted Int16? comparison; null to 0 is a change, 0 to 0 is not.
                if (_TipoSerie != value)
                {
                    ValidateProperty("TipoSerie", value);
                    RaiseDataMemberChanging("TipoSerie");
                    _TipoSerie = value;
                    RaiseDataMemberChanged("TipoSerie");
                }
            }
        }

        /// <summary>
        /// Gets ou sets o valor da propriedade FiltroRep
        /// </summary>
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"FILIAL=\" + System.Data.Objects.EntityFunctions.Left(FATURAMENTO_SEQUENCIAIS.FILIAL + \"                         \",25) + \"{#}SERIE_NF=\" + FATURAMENTO_SEQUENCIAIS.SERIE_NF")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FILIAL=' + System.Data.Objects.EntityFunctions.Left(FATURAMENTO_SEQUENCIAIS.FILIAL + '                         ',25) + '{#}SERIE_NF=' + FATURAMENTO_SEQUENCIAIS.SERIE_NF]")]
        public string FiltroRep
        {
            get
            {
                // Returns only what was stored. Its publication attribute builds it as "FILIAL="
                // plus Filial padded with spaces and cut to 25 characters, then "{#}SERIE_NF="
                // plus SerieNf. For example, Filial "01" and SerieNf "1" give "FILIAL=01", then 23
                // spaces, then "{#}SERIE_NF=1". OnSearching matches this text against the FILTRO
                // column of the repository.
                return _FiltroRep;
            }
            set
            {
                if (_FiltroRep != value)
                {
                    // Required but not editable per its attributes; the setter still validates and
                    // notifies like any data member.
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// Gets ou sets o valor da propriedade TabelaRep
        /// </summary>
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"FATURAMENTO_SEQUENCIAIS\"")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FATURAMENTO_SEQUENCIAIS']")]
        public string TabelaRep
        {
            get
            {
                // Its publication expression is the constant "FATURAMENTO_SEQUENCIAIS", the same
                // literal OnSearching uses to select repository rows, so both sides of the join
                // carry the same table name.
                return _TabelaRep;
            }
            set
            {
                if (_TabelaRep != value)
                {
                    // Same validate, changing, write, changed sequence as the other data setters.
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion
        /// <summary>
        /// Builds the property-to-column map by extending the list from the base class rather than
        /// replacing it. Each call adds six entries to the map for POS9531.FATURAMENTO_SEQUENCIAIS,
        /// whether that map was found or newly created. FiltroRep and TabelaRep get no entry, so
        /// they are not mapped to columns here.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> edmMaps = base.CreateMetaDataMaps();

            // FirstOrDefault gives null when the base list has no entry for this entity set, which
            // the next step handles.
            EdmEntityMetaData map = edmMaps.Where(e => e.QualifiedEntitySetName == "POS9531.FATURAMENTO_SEQUENCIAIS").FirstOrDefault();

            if (map == null)
            {
                // A new map is created with CheckExistence false and tied to the generated POS9531
                // FATURAMENTO_SEQUENCIAIS type, then added to the list so later entries go to it.
                map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.FATURAMENTO_SEQUENCIAIS), QualifiedEntitySetName = "POS9531.FATURAMENTO_SEQUENCIAIS" };
                edmMaps.Add(map);
            }
            // Filial and SerieNf are the only entries with IsKey true, matching the two [Key]
            // properties and the PrimaryKeys of the publication view. Source names the property
            // here and Target names the column.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.FATURAMENTO_SEQUENCIAIS", RelationPropertyName = "FATURAMENTO_SEQUENCIAIS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativa", Target = "INATIVA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FATURAMENTO_SEQUENCIAIS", RelationPropertyName = "FATURAMENTO_SEQUENCIAIS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNf", Target = "SERIE_NF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.FATURAMENTO_SEQUENCIAIS", RelationPropertyName = "FATURAMENTO_SEQUENCIAIS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Sequencial", Target = "SEQUENCIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FATURAMENTO_SEQUENCIAIS", RelationPropertyName = "FATURAMENTO_SEQUENCIAIS" });
            // TipoSerie maps to TIPO_SERIE; the remaining entries are non-key, non-foreign-key
            // columns.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoSerie", Target = "TIPO_SERIE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FATURAMENTO_SEQUENCIAIS", RelationPropertyName = "FATURAMENTO_SEQUENCIAIS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FATURAMENTO_SEQUENCIAIS", RelationPropertyName = "FATURAMENTO_SEQUENCIAIS" });
            // Returns the same list object received from the base, now holding this entity's map.
            return edmMaps;
        }
        #region AUXILIAR_PropertyController

        /// <summary>
        /// Chamado durante a leitura das propriedades de entrada de uma instância dessa entidade.
        /// </summary>
        /// <param name="searchDefinition"></param>
        /// <param name="noAssociations"></param>
        /// <param name="searchList"></param>
        public static void OnSearching(ref System.Linq.IQueryable<FaturamentoSequenciais> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The context is read from the query through a reflection helper and cast with as,
            // giving null if it is another type. It is used only in the incremental branch below.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
            // Defaults used when no "Exporting" entry exists. In that case the branch below is
            // skipped, so carga and quantidadeTake have no effect and the query is left as is.
            bool carga = false;
            int quantidadeTake = 0;
            // Only the first search entry named "Exporting" drives the filtering; any others are
            // ignored.
            var entitySearching = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            if (!entitySearching.IsNullOrEmpty())
            {
                // Direct casts require CARGA to hold a bool and PAGINACAO_TAKE an int; other types
                // would fail the cast at run time.
                carga = (bool)entitySearching.GetExpressionValue("CARGA", 1);
                quantidadeTake = (int)entitySearching.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            // When carga is true the query is left untouched, so every row it already selects is
            // returned. Only a present entry with carga false narrows it to repository changes.
            if (!entitySearching.IsNullOrEmpty() && !carga)
            {
                // Cutoff time and version: only repository entries created at or before this
                // moment and carrying this exact VERSAO are considered.
                DateTime dtHrLeituraRepositorio = (DateTime)entitySearching.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)entitySearching.GetExpressionValue("VERSAO", 1);
                // Grouping by filter and table collapses repeated change entries for the
                // same record into one, even when they differ in ID_ETL_TIPO, so the join below
                // returns the record once.
                var repos = from tabela in context.LJ_ETL_REPOSITORIO
                            where tabela.TABELA == "FATURAMENTO_SEQUENCIAIS" && tabela.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && tabela.VERSAO == versao
                            orderby tabela.ID
                            group tabela by new { FiltroRep = tabela.FILTRO, TabelaRep = tabela.TABELA } into rg
                            select new { FILTRO = rg.Key.FiltroRep, TABELA = rg.Key.TabelaRep };
                // The limit applies to distinct filter and table pairs, not to raw repository
                // rows. For example, PAGINACAO_TAKE 500 allows at most 500 pairs. A take of 0
                // yields no pairs, so the join returns no entities.
                repos = repos.Take(quantidadeTake);
                // Inner join on the anonymous pair (FiltroRep, TabelaRep), which compares member
                // by member. Entities with no matching repository pair drop out, and the result
                // selector keeps only the entity, so the query type stays the same.
                var joinTable = searchDefinition.Join(repos, entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => entity0);
                // searchDefinition is a ref parameter, so assigning the joined query here replaces
                // the caller's query. Nothing runs until the caller enumerates it.
                searchDefinition = joinTable;
            }
        }
        #endregion
        /// <summary>
        /// Este método é chamado sempre que uma propriedade é forçada por algum código para ser alterada.
        /// Nós podemos sobreescrever o método
        /// para realizarmos ações adicionais nesse caso.
        /// </summary>
        /// <param name="e">Parâmetro de eventos</param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base class; no extra handling is added for this entity.
            base.OnPropertyChanged(e);
        }

		/// <summary>Este método é chamado após uma instância desta entidade ser adicionada no contexto do SL</summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>Este método é chamado antes de uma instância desta entidade ser excluída do contexto do SL</summary>
		public void OnBeforeDelete()

		{
		}

		// Controle de contexto Business remota
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			// Always null, so this entity exposes no remote business context control.
			get { return null; }
		}

        #region VisualStates
        /// <summary>
        /// Representa a regra visual para a propriedade DataParaTransferencia
        /// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            // The display rule for DataParaTransferencia. This and the other StateRule properties
            // are marked XmlIgnore and IgnoreDataMember, so they are not sent with the entity
            // data.
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                // Reference comparison skips the notice when the same rule object is assigned
                // again.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    // Uses RaisePropertyChanged instead of the data-member changing and changed
                    // pair, and skips validation, because rules are display state, not entity
                    // data.
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a regra visual para a propriedade Filial
        /// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    // Same pattern as the other rules: the notice is raised only when a different
                    // rule object is assigned to Filial.
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a regra visual para a propriedade Inativa
        /// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule InativaStateRule
        {
            get { return _InativaStateRule; }
            set
            {
                if (_InativaStateRule != value)
                {
                    _InativaStateRule = value;
                    // Notifies with the rule's own property name, not "Inativa", so listeners of
                    // the data property are not triggered.
                    RaisePropertyChanged("InativaStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a regra visual para a propriedade Sequencial
        /// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule SequencialStateRule
        {
            get { return _SequencialStateRule; }
            set
            {
                if (_SequencialStateRule != value)
                {
                    _SequencialStateRule = value;
                    // Replacing the rule for Sequencial leaves the Sequencial value and its
                    // validation untouched.
                    RaisePropertyChanged("SequencialStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a regra visual para a propriedade SerieNf
        /// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule SerieNfStateRule
        {
            get { return _SerieNfStateRule; }
            set
            {
                if (_SerieNfStateRule != value)
                {
                    _SerieNfStateRule = value;
                    // The rule for the key part SerieNf follows the same pattern; the rule itself
                    // has no effect on the key.
                    RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a regra visual para a propriedade TipoSerie
        /// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule TipoSerieStateRule
        {
            get { return _TipoSerieStateRule; }
            set
            {
                if (_TipoSerieStateRule != value)
                {
                    _TipoSerieStateRule = value;
                    // The display rule for TipoSerie follows the same reference check and single
                    // notice.
                    RaisePropertyChanged("TipoSerieStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a regra visual para a propriedade FiltroRep
        /// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    // FiltroRep is not editable per its attributes, but its rule can still be
                    // swapped and raises the notice like the others.
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a regra visual para a propriedade TabelaRep
        /// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    // Last of the rule properties: the notice fires after the field is written, so
                    // a handler that reads TabelaRepStateRule sees the new rule.
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion

    }
}
