/*
 * Maps rows of the CADASTRO_CLI_FOR_IE_ST store table to a bindable entity with validation, change
 * events and serialization metadata. During an incremental export, OnSearching narrows the entity
 * query to rows named in the LJ_ETL_REPOSITORIO change repository. It matches them on the derived
 * FiltroRep and TabelaRep pair. A full load leaves the query untouched. CreateMetaDataMaps links
 * the five stored columns to their properties; FiltroRep and TabelaRep are not in that map, since
 * their publication expressions compute them. Data property setters share one pattern: compare,
 * validate, raise changing, store, raise changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt
{
    /// <summary>
    /// The publication view marks the entity as not updatable through publication, with
    /// CADASTRO_CLI_FOR_IE_ST.ID as its primary key. The FunctionalPoint descriptor names Id as the
    /// temporary key and ties the class to the single EDM entity CADASTRO_CLI_FOR_IE_ST.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "CadastroCliForIeSt")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CadastroCliForIeSt];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[Id];ReadOnly[false];Entities[CADASTRO_CLI_FOR_IE_ST:Id];SubQueryInfo[];EdmEntityName[CADASTRO_CLI_FOR_IE_ST];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(EdmName = "Beltaro.POS9522.EDM.POS9522", IsUpdatable = false, PrimaryKeys = "CADASTRO_CLI_FOR_IE_ST.ID")]
    public class CadastroCliForIeSt : Beltaro.Data.Entity
    {
        private int _Id;
        private string _IeSt;
        private string _MatrizContabil;
        private string _MatrizFiscal;
        private string _Uf;
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Holds the local key exposed as EntityKeyLocalRelation; until it is given a non-empty
        /// value, reading TemporaryId fills it from _Id.
        /// </summary>
        private int _TemporaryId;
        /// <summary>
        /// Per-property visual state rules, one for each data property; none of them is serialized
        /// and their setters raise only PropertyChanged.
        /// </summary>
        private VisualStateRule _IdStateRule;
        private VisualStateRule _IeStStateRule;
        private VisualStateRule _MatrizContabilStateRule;
        private VisualStateRule _MatrizFiscalStateRule;
        private VisualStateRule _UfStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Because searchDefinition is passed by ref, the joined query assigned at the end replaces
        /// the caller's query. When no export search is present, the query comes back unchanged.
        /// </summary>
        public static void OnSearching(ref IQueryable<CadastroCliForIeSt> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The as cast yields null when the query's Context is not an ExtendedPOS9522; only the
            // incremental branch below dereferences it.
            ExtendedPOS9522 Context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9522;

            // A null searchList short-circuits to null through ?., and a list without an
            // "Exporting" entry also gives null; if several exist, the first one wins.
            EntitySearch exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            
            // These defaults only matter when an export search exists, because both values are
            // used only inside the export branches.
            bool carga = false;
            int top = 0;            

            if (!exporting.IsNullOrEmpty())
            {
                // CARGA true means a full load: the incremental branch is skipped and every row
                // stays in the query.
                carga = (bool)exporting.GetExpressionValue("CARGA", 1);
                // PAGINACAO_TAKE caps how many distinct repository pairs are joined. A value of 0
                // makes Take(0) return no pairs, so the join returns no rows.
                top = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            
            // Only an export that is not a full load is filtered against the repository.
            if (!exporting.IsNullOrEmpty() && !carga)
            {
                // The read timestamp and version bound which repository entries count. An entry
                // must be created at or before DATA_HORA_CRIACAO and carry exactly this VERSAO.
                DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)exporting.GetExpressionValue("VERSAO", 1);

                // Grouping on FILTRO and TABELA collapses repeated entries for one record into a
                // single pair. For example, entries with ID 5 and ID 9 both holding "ID=37", plus
                // ID 12 holding "ID=40", yield two pairs; with top 1 only one of them survives.
                // The grouping also means each entity row matches at most one pair, so the join
                // cannot duplicate rows.
                var repositorio = Context.LJ_ETL_REPOSITORIO.Where(entityA0 =>
                    (entityA0.TABELA == "CADASTRO_CLI_FOR_IE_ST") &&
                    (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) &&
                    (entityA0.VERSAO == versao)).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => 
                        new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }).Select(rg0 => 
                        new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(top);

                // Both key selectors build anonymous types with the same property names and types
                // in the same order, which lets the two keys compare equal. The result selector
                // keeps only entity0, so the query's element type and shape stay the same.
                searchDefinition = searchDefinition.Join
                    (repositorio,
                    entity0 => new { entity0.FiltroRep, entity0.TabelaRep },
                    entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                    (entity0, entity1) => entity0);
            }
        }

        /// <summary>
        /// Id is the key, required, mapped to CADASTRO_CLI_FOR_IE_ST.ID, and marked in the
        /// descriptor as automatically sequenced with 12 digits of precision.
        /// </summary>
        [Display(Name = "Id", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR_IE_ST.ID")]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR_IE_ST.ID]")]
        [Key]
        [DataMember(IsRequired = true, Name = "Id", EmitDefaultValue = true)]
        [XmlAttribute]
        public int Id
        {
            get { return _Id; }
            set
            {
                // The inequality check skips validation and both events when the same value is
                // assigned again.
                if (_Id != value)
                {
                    // Validation runs on the incoming value before anything changes. The changing
                    // and changed notifications then bracket the assignment, so listeners see the
                    // old value first and the new value after.
                    ValidateProperty("Id", value);
                    RaiseDataMemberChanging("Id");
                    _Id = value;
                    RaiseDataMemberChanged("Id");
                }
            }
        }

        /// <summary>
        /// IeSt is required, non-null in the descriptor and limited to 19 characters by
        /// BeltaroStringLength.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR_IE_ST.IE_ST")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR_IE_ST.IE_ST]")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Ie St", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IeSt", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(19)]
        public string IeSt
        {
            get { return _IeSt; }
            set
            {
                // Uses string equality, so assigning an equal string skips validation and
                // notifications, just as Id does.
                if (_IeSt != value)
                {
                    ValidateProperty("IeSt", value);
                    RaiseDataMemberChanging("IeSt");
                    _IeSt = value;
                    RaiseDataMemberChanged("IeSt");
                }
            }
        }

        /// <summary>
        /// MatrizContabil is optional: it has no BeltaroRequired, the descriptor sets IsNull true,
        /// and the length limit is 25.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Matriz Contabil", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR_IE_ST.MATRIZ_CONTABIL")]
        [DataMember(Name = "MatrizContabil", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR_IE_ST.MATRIZ_CONTABIL]")]
        public string MatrizContabil
        {
            get { return _MatrizContabil; }
            set
            {
                // Setting null over a non-null value counts as a change and goes through
                // validation and both events.
                if (_MatrizContabil != value)
                {
                    ValidateProperty("MatrizContabil", value);
                    RaiseDataMemberChanging("MatrizContabil");
                    _MatrizContabil = value;
                    RaiseDataMemberChanged("MatrizContabil");
                }
            }
        }

        /// <summary>
        /// MatrizFiscal follows the same rules as MatrizContabil: optional, nullable and at most 25
        /// characters.
        /// </summary>
        [BeltaroStringLength(25)]
        [DataMember(Name = "MatrizFiscal", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Matriz Fiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR_IE_ST.MATRIZ_FISCAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR_IE_ST.MATRIZ_FISCAL")]
        [XmlAttribute]
        public string MatrizFiscal
        {
            get { return _MatrizFiscal; }
            set
            {
                if (_MatrizFiscal != value)
                {
                    ValidateProperty("MatrizFiscal", value);
                    RaiseDataMemberChanging("MatrizFiscal");
                    _MatrizFiscal = value;
                    RaiseDataMemberChanged("MatrizFiscal");
                }
            }
        }

        /// <summary>
        /// Uf is required and limited to 2 characters by BeltaroStringLength and the descriptor
        /// precision.
        /// </summary>
        [Display(Name = "Uf", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Uf", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR_IE_ST.UF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR_IE_ST.UF")]
        [XmlAttribute]
        [BeltaroStringLength(2)]
        [Editable(true)]
        public string Uf
        {
            get { return _Uf; }
            set
            {
                if (_Uf != value)
                {
                    ValidateProperty("Uf", value);
                    RaiseDataMemberChanging("Uf");
                    _Uf = value;
                    RaiseDataMemberChanged("Uf");
                }
            }
        }

        /// <summary>
        /// Derived as "ID=" plus the ID formatted to width 12 and trimmed, for example Id 37 gives
        /// "ID=37". It must match the FILTRO text the change repository writes for this table, or
        /// the incremental join finds nothing. The value is excluded as a filter and is not
        /// editable.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CADASTRO_CLI_FOR_IE_ST.ID,12,0)).Trim()]")]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ID=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CADASTRO_CLI_FOR_IE_ST.ID,12,0)).Trim()")]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string FiltroRep
        {
            get { return _FiltroRep; }
            set
            {
                // OnSearching joins on this value, so it has to hold the derived text for every
                // row it returns.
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
        /// The publication expression is the literal table name, so every row carries
        /// "CADASTRO_CLI_FOR_IE_ST". That equals the TABELA filter in OnSearching, so this half of
        /// the join key always matches and FiltroRep decides which rows pass.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CADASTRO_CLI_FOR_IE_ST\"")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CADASTRO_CLI_FOR_IE_ST']")]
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
        /// Display hides this property from generated fields (AutoGenerateField false). It is
        /// serialized under the name EntityKeyLocalRelation, not TemporaryId.
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Display(Name = "Id (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        public int TemporaryId
        {
            get
            {
                // Once _TemporaryId holds a non-empty value it is kept, so a later change to Id
                // does not change TemporaryId. While both are empty, each read copies _Id again.
                if (_TemporaryId.IsNullOrEmpty())
                {
                    _TemporaryId = _Id;
                }
                return _TemporaryId;
            }
            set
            {
                // Unlike the data properties, this setter neither validates nor raises any change
                // event.
                if (_TemporaryId != value)
                {
                    _TemporaryId = value;
                }
            }
        }

        #region Métodos

        /// <summary>
        /// Starts from the base class maps and reuses an existing map for this entity set, or
        /// creates one. It then appends one property map per stored column. Only Id is flagged
        /// IsKey, and only Id sets TargetKeyName.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // This string must equal the QualifiedEntitySetName used in the base maps, or the
            // lookup misses and a second map is created.
            var edmEntitySetName = "POS9522.CADASTRO_CLI_FOR_IE_ST";
            var maps = base.CreateMetaDataMaps();
            var map = maps.Where(e => e.QualifiedEntitySetName == edmEntitySetName).FirstOrDefault();
            if (map == null)
            {
                // CheckExistence is false for a map created here, and its EdmEntityType is the EDM
                // entity class for the same table.
                map = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9522.EDM.CADASTRO_CLI_FOR_IE_ST),
                    QualifiedEntitySetName = edmEntitySetName
                };
                maps.Add(map);
            }

            // Source names the entity property and Target names the store column; here Id maps to
            // ID.
            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Id",
                Target = "ID",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = edmEntitySetName,
                RelationPropertyName = "CADASTRO_CLI_FOR_IE_ST"
            });

            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Uf",
                Target = "UF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = edmEntitySetName,
                RelationPropertyName = "CADASTRO_CLI_FOR_IE_ST"
            });

            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IeSt",
                Target = "IE_ST",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = edmEntitySetName,
                RelationPropertyName = "CADASTRO_CLI_FOR_IE_ST"
            });

            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "MatrizFiscal",
                Target = "MATRIZ_FISCAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = edmEntitySetName,
                RelationPropertyName = "CADASTRO_CLI_FOR_IE_ST"
            });

            map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "MatrizContabil",
                Target = "MATRIZ_CONTABIL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = edmEntitySetName,
                RelationPropertyName = "CADASTRO_CLI_FOR_IE_ST"
            });

            // The returned list holds the base maps plus this entity's map with the five column
            // mappings added.
            return maps;
        }

        /// <summary>
        /// Adds nothing of its own; every property change is handled by the base class.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Assigns a random positive Id from the first four bytes of a new GUID, so a record added
        /// on the client has a key before the store sees it. Masking off the sign bit turns a
        /// negative value positive, so for example -12345 becomes 2147471303.
        /// </summary>
        public void OnAfterAdd()
        {
            // The assignment goes through the Id setter, so validation and the changing/changed
            // events fire as for any other edit.
            this.Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// The body is empty, so a delete passes through this hook with no checks or side effects.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion

        /// <summary>
        /// Returns null on every read and is excluded from both data contract and XML
        /// serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        /// <summary>
        /// The state rule setters use RaisePropertyChanged rather than the data member
        /// changing/changed pair and skip validation. Being ignored by both serializers, the rules
        /// stay with this instance.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdStateRule
        {
            get { return _IdStateRule; }
            set
            {
                if (_IdStateRule != value)
                {
                    _IdStateRule = value;
                    RaisePropertyChanged("IdStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for IeSt, the required 19-character field; notifies under the name
        /// "IeStStateRule".
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IeStStateRule
        {
            get { return _IeStStateRule; }
            set
            {
                if (_IeStStateRule != value)
                {
                    _IeStStateRule = value;
                    RaisePropertyChanged("IeStStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for MatrizContabil, the optional 25-character field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule MatrizContabilStateRule
        {
            get { return _MatrizContabilStateRule; }
            set
            {
                if (_MatrizContabilStateRule != value)
                {
                    _MatrizContabilStateRule = value;
                    RaisePropertyChanged("MatrizContabilStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for MatrizFiscal, the other optional 25-character field.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule MatrizFiscalStateRule
        {
            get { return _MatrizFiscalStateRule; }
            set
            {
                if (_MatrizFiscalStateRule != value)
                {
                    _MatrizFiscalStateRule = value;
                    RaisePropertyChanged("MatrizFiscalStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for Uf, the required two-character field.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UfStateRule
        {
            get { return _UfStateRule; }
            set
            {
                if (_UfStateRule != value)
                {
                    _UfStateRule = value;
                    RaisePropertyChanged("UfStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for FiltroRep, whose descriptor marks it as not editable and excluded as a
        /// filter.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
        /// State rule for TabelaRep, which always holds the constant table name derived by its
        /// publication expression.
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
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
    }
}
