/*
 * Defines a data-service entity for one row of the PARAMETROS_LOJA_TERMINAL table, identified by
 * branch code, parameter and terminal. Its properties carry attributes for serialization, display
 * and validation, and CreateMetaDataMaps maps them to the EDM entity's columns. OnSearching takes
 * the query by ref and, in an incremental export, narrows it to rows whose computed filter string
 * appears in the change repository. OnValidatingChanges and OnReplicationImporting both accept a
 * row only when its Parametro exists in the PARAMETROS table, ignoring case and trailing spaces.
 * The StateRule properties hold per-field visual state and are kept out of both serializers.
 */
namespace Beltaro.ETL9002.BO.LjEtlParametrosLojasTerminal
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;



    /// <summary>
    /// The three columns in PrimaryKeys form the composite identity, matching the three [Key]
    /// properties below. The injected client snippet sets null key fields to empty before
    /// GetIdentity builds the identity, so an unfilled key never reaches it as null.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "ParametrosLojaTerminal")]
    [BeltaroPublicationView(PrimaryKeys = "PARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL,PARAMETROS_LOJA_TERMINAL.PARAMETRO,PARAMETROS_LOJA_TERMINAL.TERMINAL", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlParametrosLojasTerminalDomainService:LxStatusParametro];CompositionHierarchy[ParametrosLojaTerminal];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PARAMETROS_LOJA_TERMINAL];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_parametro == null) _parametro =  String.Empty;
            if (_terminal == null) _terminal =  String.Empty;")]
    public class ParametrosLojaTerminal : Entity
    {
        #region Campos

        /// <summary>
        /// Backing fields for the three key properties: CodigoFilial, Parametro and Terminal. Their
        /// getters replace null with an empty string in place.
        /// </summary>
        private string _CodigoFilial;
        /// <summary>
        /// Nullable, so a row may have no transfer date; the property getter returns it unchanged.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        private string _Parametro;
        private bool _PermiteAlterarNoTerminal;
        private string _Terminal;
        private string _ValorAtual;
        /// <summary>
        /// Holds the composite filter string produced by the FiltroRep EdmKey expression.
        /// OnSearching matches it against repository FILTRO values.
        /// </summary>
        private string _FiltroRep;
        /// <summary>
        /// Holds the table name produced by the TabelaRep EdmKey expression. OnSearching pairs it
        /// with FiltroRep in the join key.
        /// </summary>
        private string _TabelaRep;
        /// <summary>
        /// Per-field visual state backing the StateRule properties at the end of the class; none of
        /// these fields is serialized.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _ParametroStateRule;
        private VisualStateRule _PermiteAlterarNoTerminalStateRule;
        private VisualStateRule _TerminalStateRule;
        private VisualStateRule _ValorAtualStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;

        #endregion

        #region Propriedades


        /// <summary>
        /// Key column limited to 6 characters by BeltaroStringLength and marked required;
        /// RoundtripOriginal keeps the original value alongside the changed one.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL")]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL]")]
        [Editable(true)]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroStringLength(6)]
        [XmlAttribute()]
        public string CodigoFilial
        {
            // Reading the property writes an empty string into a null field without raising change
            // events, so the key is never null when read. The setter compares against the raw
            // field, though: assigning "" to a field that is still null counts as a change and
            // raises events.
            get
            {
                if (this._CodigoFilial.IsNullOrEmpty())
                {
                    this._CodigoFilial = string.Empty;
                }
                return this._CodigoFilial;
            }

            // The setter does nothing when the value is unchanged. Otherwise validation runs
            // first, then the changing notification, then the write, then the changed
            // notification, so listeners see the old value on Changing and the new value on
            // Changed.
            set
            {
                if (this._CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }


        /// <summary>
        /// Optional column: IsNull[true] and no BeltaroRequired, unlike the other mapped
        /// properties. DataFormatString[d] formats it as a date only.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.DATA_PARA_TRANSFERENCIA")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.DATA_PARA_TRANSFERENCIA]")]
        [Editable(true)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            // No null normalization here; a missing date stays null.
            get
            {
                return this._DataParaTransferencia;
            }

            // Nullable comparison: null to a date, or one date to a different date, counts as a
            // change. Null to null does not.
            set
            {
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }


        /// <summary>
        /// Key column of up to 25 characters. Its value is what OnValidatingChanges and
        /// OnReplicationImporting look up in PARAMETROS.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.PARAMETRO")]
        [DataMember(IsRequired = true, Name = "Parametro", EmitDefaultValue = true)]
        [Display(Name = "Parametro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.PARAMETRO]")]
        [Editable(true)]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroStringLength(25)]
        [XmlAttribute()]
        public string Parametro
        {
            // Returns an empty string instead of null. This lets the PARAMETROS lookups call
            // TrimEnd on it without a null check.
            get
            {
                if (this._Parametro.IsNullOrEmpty())
                {
                    this._Parametro = string.Empty;
                }
                return this._Parametro;
            }

            // Same validate, changing, write, changed sequence as CodigoFilial.
            set
            {
                if (this._Parametro != value)
                {
                    this.ValidateProperty("Parametro", value);
                    this.RaiseDataMemberChanging("Parametro");
                    this._Parametro = value;
                    this.RaiseDataMemberChanged("Parametro");
                }
            }
        }


        /// <summary>
        /// Required boolean shown as a checkbox; a new entity defaults to false.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.PERMITE_ALTERAR_NO_TERMINAL")]
        [DataMember(IsRequired = true, Name = "PermiteAlterarNoTerminal", EmitDefaultValue = true)]
        [Display(Name = "Permite Alterar No Terminal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.PERMITE_ALTERAR_NO_TERMINAL]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public bool PermiteAlterarNoTerminal
        {
            get
            {
                return this._PermiteAlterarNoTerminal;
            }

            // Raises notifications only on an actual true/false flip.
            set
            {
                if (this._PermiteAlterarNoTerminal != value)
                {
                    this.ValidateProperty("PermiteAlterarNoTerminal", value);
                    this.RaiseDataMemberChanging("PermiteAlterarNoTerminal");
                    this._PermiteAlterarNoTerminal = value;
                    this.RaiseDataMemberChanged("PermiteAlterarNoTerminal");
                }
            }
        }


        /// <summary>
        /// Third key column, at most 3 characters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.TERMINAL")]
        [DataMember(IsRequired = true, Name = "Terminal", EmitDefaultValue = true)]
        [Display(Name = "Terminal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.TERMINAL]")]
        [Editable(true)]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroStringLength(3)]
        [XmlAttribute()]
        public string Terminal
        {
            // Same null-to-empty normalization as the other key getters.
            get
            {
                if (this._Terminal.IsNullOrEmpty())
                {
                    this._Terminal = string.Empty;
                }
                return this._Terminal;
            }

            // Same validate, changing, write, changed sequence as the other data properties.
            set
            {
                if (this._Terminal != value)
                {
                    this.ValidateProperty("Terminal", value);
                    this.RaiseDataMemberChanging("Terminal");
                    this._Terminal = value;
                    this.RaiseDataMemberChanged("Terminal");
                }
            }
        }


        /// <summary>
        /// Required value column of up to 100 characters. It is not a key, so its getter returns
        /// null when nothing was set.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.VALOR_ATUAL")]
        [DataMember(IsRequired = true, Name = "ValorAtual", EmitDefaultValue = true)]
        [Display(Name = "Valor Atual", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.VALOR_ATUAL]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroStringLength(100)]
        [XmlAttribute()]
        public string ValorAtual
        {
            get
            {
                // Unlike the key getters, this can return null.
                return this._ValorAtual;
            }

            set
            {
                if (this._ValorAtual != value)
                {
                    this.ValidateProperty("ValorAtual", value);
                    this.RaiseDataMemberChanging("ValorAtual");
                    this._ValorAtual = value;
                    this.RaiseDataMemberChanged("ValorAtual");
                }
            }
        }


        /// <summary>
        /// Not a table column: the EdmKey builds "CODIGO_FILIAL=" + branch + "{#}TERMINAL=" +
        /// terminal + "{#}PARAMETRO=" + parameter. For branch 000001, terminal 001 and parameter
        /// ABC it yields "CODIGO_FILIAL=000001{#}TERMINAL=001{#}PARAMETRO=ABC". ExcludedAsFilter
        /// keeps it out of user filters, and CreateMetaDataMaps does not map it back to a column.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_FILIAL=\" + PARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL + \"{#}TERMINAL=\" + PARAMETROS_LOJA_TERMINAL.TERMINAL + \"{#}PARAMETRO=\" + PARAMETROS_LOJA_TERMINAL.PARAMETRO")]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + PARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL + '{#}TERMINAL=' + PARAMETROS_LOJA_TERMINAL.TERMINAL + '{#}PARAMETRO=' + PARAMETROS_LOJA_TERMINAL.PARAMETRO]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string FiltroRep
        {
            // Returns whatever the query projection supplied; nothing normalizes it.
            get
            {
                return this._FiltroRep;
            }

            set
            {
                if (this._FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }


        /// <summary>
        /// Computed from a constant expression, so every row carries the table name
        /// PARAMETROS_LOJA_TERMINAL. OnSearching uses it to pair rows with repository entries of
        /// that table.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PARAMETROS_LOJA_TERMINAL\"")]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PARAMETROS_LOJA_TERMINAL']")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }

            set
            {
                if (this._TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion

        #region EntityMetaDataMaps

        /// <summary>
        /// Takes the base class's list and finds or creates the entry for the
        /// POS9502.PARAMETROS_LOJA_TERMINAL entity set. It then adds six property-to-column maps
        /// and returns the same list. FiltroRep and TabelaRep have no entry, so they are never
        /// written back.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metaData;
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();

            // Reuses an entry the base already produced for this entity set. The new maps then
            // join any it holds rather than forming a second entry.
            metaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9502.PARAMETROS_LOJA_TERMINAL").FirstOrDefault(); //CheckExistence
            if (metaData == null)
            {
                // A fresh entry is marked CheckExistence and bound to the PARAMETROS_LOJA_TERMINAL
                // EDM type.
                metaData = new EdmEntityMetaData { CheckExistence = true, EdmEntityType = typeof(PARAMETROS_LOJA_TERMINAL), QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL" };
                metaDataMaps.Add(metaData);
            }
            // Terminal, Parametro and CodigoFilial are flagged IsKey, matching the three [Key]
            // properties and the PrimaryKeys of the class attribute.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Parametro", Target = "PARAMETRO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL" });
            // The remaining three maps are non-key and non-FK columns.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorAtual", Target = "VALOR_ATUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermiteAlterarNoTerminal", Target = "PERMITE_ALTERAR_NO_TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL" });
            return metaDataMaps;
        }
        #endregion
        /// <summary>
        /// Passes every notification to the base unchanged.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Rewrites the incoming query through the ref parameter. Without an "Exporting" search
        /// entry, or when CARGA is true, the query is left untouched and every row is returned.
        /// Otherwise, after the join, only rows with a matching repository entry remain, projected
        /// back to this entity type.
        /// </summary>
        public static void OnSearching(ref IQueryable<ParametrosLojaTerminal> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The query's Context property supplies the repository set used in the join.
            ExtendedPOS9502 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;
            // Only the first entry named "Exporting" is used; any others are ignored.
            EntitySearch entitySearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // These defaults never reach the join. It runs only when an Exporting entry exists,
            // and then both values are read from that entry.
            var carga = false;
            var paginacaoTake = 0;

            if (!entitySearch.IsNullOrEmpty())
            {
                // Both values are unboxed directly from the entry's first expression values.
                carga = (Boolean)entitySearch.GetExpressionValue("CARGA", 1);
                paginacaoTake = (Int32)entitySearch.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // The incremental path: runs only for a non-full-load export.
            if (!entitySearch.IsNullOrEmpty() && !carga)
            {
                // Repository entries created after this timestamp, or recorded under another
                // VERSAO, are excluded. For a cutoff of 10:00, an entry made at 10:05 for a row
                // waits for a later read. The join key is the pair (FiltroRep, TabelaRep), so a
                // row matches only when its built filter string equals a repository FILTRO
                // exactly. With three entries for filter F1 and one for F2 and PAGINACAO_TAKE 5,
                // two groups result and at most two rows come back.
                var dtHrLeituraRepositorio = (DateTime)entitySearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (String)entitySearch.GetExpressionValue("VERSAO", 1);

                // Grouping by filter and table collapses repeated changes to the same
                // row into one entry, also changes under two different ID_ETL_TIPO values. Take
                // then limits the page to that many distinct groups, not
                // raw repository rows. A PAGINACAO_TAKE of 0 yields an empty page.
                searchDefinition = searchDefinition
                    .Join(
                         context.LJ_ETL_REPOSITORIO
                             .Where(entityA0 => entityA0.TABELA == "PARAMETROS_LOJA_TERMINAL" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
                             .OrderBy(entityA0 => entityA0.ID)
                             .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                             .Select(rg0 => new
                             {
                                 FILTRO = rg0.Key.FiltroRep,
                                 TABELA = rg0.Key.TabelaRep
                             })
                             .Take(paginacaoTake),

                         entity0 => new { entity0.FiltroRep, entity0.TabelaRep },

                         entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },

                         (entity0, entity1) => new { entity0, entity1 }
                    )

                    .Where(joined => joined.entity1.TABELA == joined.entity0.TabelaRep)

                    .Select(joined => joined.entity0);
            }
        }

        /// <summary>
        /// Returns true only when the entity's Parametro exists in PARAMETROS, and false otherwise.
        /// The lookup runs on a context created here, not through the domain service argument. The
        /// change operation does not affect the outcome.
        /// </summary>
        public bool OnValidatingChanges(LjEtlParametrosLojasTerminalDomainService context, ChangeOperation changeOperation)
        {
            bool result = true;

            ExtendedPOS9502 contextPOS9502 = new ExtendedPOS9502();
            // Trailing spaces are trimmed on both sides and case is ignored. A padded stored
            // value such as "ABC   " therefore matches "abc". Only existence is checked; the row
            // itself is not used.
            var parametro = contextPOS9502.PARAMETROS.Where(it => it.PARAMETRO.TrimEnd().ToUpper() == this.Parametro.TrimEnd().ToUpper()).FirstOrDefault();
            // FirstOrDefault gives null when nothing matches, which makes the result false.
            if (parametro.IsNullOrEmpty())
            {
                result = false;
            }

            // Nothing besides the parameter lookup can change the result, so a row with an unknown
            // parameter is the only case that fails.
            return result;

        }

        /// <summary>
        /// Returns the row unchanged when its Parametro exists in PARAMETROS, or null to drop it.
        /// valResult is always true and review always empty, so a dropped row is not reported as a
        /// validation failure. The entity passed in must be a ParametrosLojaTerminal for the
        /// Parametro lookup.
        /// </summary>
        public Entity OnReplicationImporting(ExtendedPOS9502 context, Entity entity, out bool valResult, out string review)
        {

            valResult = true;
            PARAMETROS parametro;
            review = String.Empty;
            ParametrosLojaTerminal parametrosLojaTerminal = entity as ParametrosLojaTerminal;

            // Same case-insensitive, trailing-space-insensitive match as OnValidatingChanges, but
            // run through the context supplied by the caller.
            parametro = context.PARAMETROS.Where(it => it.PARAMETRO.TrimEnd().ToUpper() == parametrosLojaTerminal.Parametro.TrimEnd().ToUpper()).FirstOrDefault();
            if (parametro.IsNullOrEmpty())
            {
                // Replacing the returned entity with null is the only signal that the row was
                // rejected.
                entity = null;
            }

            return entity;
        }

        /// <summary>
        /// Empty: nothing happens after an add.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Empty: nothing happens before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }


        #region Propriedades de Controle do Silverlight

        /// <summary>
        /// Always returns null, and both serializers skip it.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The StateRule properties notify through RaisePropertyChanged only. They skip
        /// ValidateProperty and the data-member changing and changed notifications used by the data
        /// properties, and IgnoreDataMember and XmlIgnore keep them out of both serializers.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }

            set
            {
                // An equal value raises nothing; only a different rule triggers the notification.
                if (this._CodigoFilialStateRule != value)
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Visual state for DataParaTransferencia; same notify-on-change pattern as
        /// CodigoFilialStateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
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
        /// Visual state for the Parametro key field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ParametroStateRule
        {
            get
            {
                return this._ParametroStateRule;
            }

            set
            {
                if (this._ParametroStateRule != value)
                {
                    this._ParametroStateRule = value;
                    this.RaisePropertyChanged("ParametroStateRule");
                }
            }
        }

        /// <summary>
        /// Visual state for the PermiteAlterarNoTerminal checkbox.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PermiteAlterarNoTerminalStateRule
        {
            get
            {
                return this._PermiteAlterarNoTerminalStateRule;
            }

            set
            {
                if (this._PermiteAlterarNoTerminalStateRule != value)
                {
                    this._PermiteAlterarNoTerminalStateRule = value;
                    this.RaisePropertyChanged("PermiteAlterarNoTerminalStateRule");
                }
            }
        }

        /// <summary>
        /// Visual state for the Terminal key field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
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
        /// Visual state for ValorAtual.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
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
        /// Visual state for the computed FiltroRep field. It notifies like the others, although
        /// FiltroRep itself is never mapped back to a column.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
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
        /// Visual state for the computed TabelaRep field; same pattern as the other StateRule
        /// properties.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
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


        #endregion Propriedades de Controle do Silverlight
    }
}
