/*
 * Exposes rows of the FILIAIS_MODELOS table as a serializable entity keyed by the pair Filial and
 * NumeroModeloFiscal. It also carries two replication columns, TabelaRep and FiltroRep. Their
 * publication attributes declare them as the constant table name and the text "FILIAL=" followed
 * by the row's FILIAL. CreateMetaDataMaps ties the two key properties to their EDM columns.
 * OnSearching rewrites an incoming query: when the search list carries an "Exporting" entry whose
 * CARGA value is false, only rows whose replication pair appears in LJ_ETL_REPOSITORIO for the
 * given version and cutoff time remain, and otherwise the query passes through unchanged.
 */
namespace Beltaro.ETL9001.BO.LjEtlFiliaisModelos
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.POS9531.EDM;
    using System.ComponentModel.DataAnnotations;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// The injected GetIdentity snippet turns null identity parts into empty strings, matching the
    /// key getters below, so an identity built from them holds empty strings in place of null.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlFiliaisModelosDomainService:LxStatusRegistro];CompositionHierarchy[FiliaisModelos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[FILIAIS_MODELOS];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "FILIAIS_MODELOS.FILIAL,FILIAIS_MODELOS.NUMERO_MODELO_FISCAL", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_numeroModeloFiscal == null) _numeroModeloFiscal =  String.Empty;")]
    [DataContract(Name="FiliaisModelos", IsReference=false)]
    public class FiliaisModelos : Entity    
    {
        /// <summary>
        /// First half of the composite key, limited to 25 characters; the publication view lists
        /// FILIAL and NUMERO_MODELO_FISCAL as its primary keys.
        /// </summary>
        private string _Filial;
        [BeltaroRequired(ErrorMessage ="RequiredMessage", ForceAlways =false)]
        [DataMember(IsRequired =true, Name ="Filial", EmitDefaultValue =true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name ="Filial", Description="", Order=1 , AutoGenerateField=true, GroupName="", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS_MODELOS.FILIAL]")]
        [BeltaroPublicationField(EdmKey = "FILIAIS_MODELOS.FILIAL", IsSuggestion = false, LookUpInfo = "")]
        public string Filial
        {
            get
            {
                // Null and empty both resolve to string.Empty and the field is overwritten, so an
                // unset Filial reads as "" and a later setter comparison sees "" rather than null.
                if (_Filial.IsNullOrEmpty())
                {
                	_Filial = string.Empty;
                }
                return _Filial;
            }
            set
            {
                if ((_Filial != value))
                {
                    // Validation runs before the changing notification and the assignment;
                    // assigning a value equal to the current one raises no events and skips
                    // validation.
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }
        /// <summary>
        /// Second half of the composite key, at most 3 characters; its getter and setter follow the
        /// same null-to-empty and notify-on-change pattern as Filial.
        /// </summary>
        private string _NumeroModeloFiscal;
        [DataMember(IsRequired =true, Name ="NumeroModeloFiscal", EmitDefaultValue =true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name ="Numero Modelo Fiscal", Description="", Order=2 , AutoGenerateField=true, GroupName="", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage ="RequiredMessage", ForceAlways =false)]
        [BeltaroStringLength(3)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS_MODELOS.NUMERO_MODELO_FISCAL]")]
        [BeltaroPublicationField(EdmKey = "FILIAIS_MODELOS.NUMERO_MODELO_FISCAL", IsSuggestion = false, LookUpInfo = "")]
        public string NumeroModeloFiscal
        {
            get
            {
                if (_NumeroModeloFiscal.IsNullOrEmpty())
                {
                	_NumeroModeloFiscal = string.Empty;
                }
                return _NumeroModeloFiscal;
            }
            set
            {
                if ((_NumeroModeloFiscal != value))
                {
                    ValidateProperty("NumeroModeloFiscal", value);
                    RaiseDataMemberChanging("NumeroModeloFiscal");
                    _NumeroModeloFiscal = value;
                    RaiseDataMemberChanged("NumeroModeloFiscal");
                }
            }
        }
        /// <summary>
        /// Unlike the key properties, the getter returns the field as it is, so TabelaRep can read
        /// as null. Its publication key is the literal "FILIAIS_MODELOS", and it is excluded as a
        /// filter, but OnSearching joins on it.
        /// </summary>
        private string _TabelaRep;
        [Editable(true)]
        [DataMember(IsRequired =true, Name ="TabelaRep", EmitDefaultValue =true)]
        [XmlAttribute()]
        [Display(Name ="", Description="", Order=0 , AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage ="RequiredMessage", ForceAlways =false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FILIAIS_MODELOS']")]
        [BeltaroPublicationField(EdmKey = "\"FILIAIS_MODELOS\"", IsSuggestion = false, LookUpInfo = "")]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                if ((_TabelaRep != value))
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        /// <summary>
        /// The publication key is "FILIAL=" concatenated with the row's FILIAL, so all fiscal
        /// models of one filial share one FiltroRep; for Filial "01" it reads "FILIAL=01". Like
        /// TabelaRep, the getter may return null.
        /// </summary>
        private string _FiltroRep;
        [RoundtripOriginal()]
        [DataMember(IsRequired =true, Name ="FiltroRep", EmitDefaultValue =true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name ="", Description="", Order=0 , AutoGenerateField=true, GroupName="", ResourceType = null)]
        [BeltaroRequired(ErrorMessage ="RequiredMessage", ForceAlways =false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FILIAL=' + FILIAIS_MODELOS.FILIAL]")]
        [BeltaroPublicationField(EdmKey = "\"FILIAL=\" + FILIAIS_MODELOS.FILIAL", IsSuggestion = false, LookUpInfo = "")]
        public string FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                if ((_FiltroRep != value))
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        /// <summary>
        /// Starts from the base maps and adds column mappings for the two key properties only;
        /// TabelaRep and FiltroRep get no entry here.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData EdmMap;
            var Maps = base.CreateMetaDataMaps();
            EdmMap = Maps.Where(e => e.QualifiedEntitySetName == "POS9531.FILIAIS_MODELOS").FirstOrDefault();
            // When the base list has no map for POS9531.FILIAIS_MODELOS, one is created and
            // appended; otherwise the existing map is extended in place, so the property entries
            // land in a single map either way.
            if (EdmMap == null)
            {
                EdmMap = new EdmEntityMetaData();
                EdmMap.CheckExistence = false;
                EdmMap.EdmEntityType = typeof(Beltaro.POS9531.EDM.FILIAIS_MODELOS);
                EdmMap.QualifiedEntitySetName = "POS9531.FILIAIS_MODELOS";
                Maps.Add(EdmMap);
            }
            // Both entries are flagged IsKey and not IsFK, matching the two Key attributes on
            // Filial and NumeroModeloFiscal.
            EdmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName = "POS9531.FILIAIS_MODELOS", RelationPropertyName="FILIAIS_MODELOS"});
            EdmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroModeloFiscal", Target = "NUMERO_MODELO_FISCAL", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName = "POS9531.FILIAIS_MODELOS", RelationPropertyName="FILIAIS_MODELOS"});
            return Maps;
        }
        /// <summary>
        /// The query is passed by ref and replaced by a new one rather than changed in place;
        /// noAssociations is not read here.
        /// </summary>
        public static void OnSearching(ref IQueryable<FiliaisModelos> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            
            // The context is read by reflection from the query's Context property; the as-cast
            // gives null if it is not an ExtendedPOS9531, and c is used only in the filtering
            // branch.
            var c = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // When searchList is null, the null-conditional lookup gives a null exporting entry.
            EntitySearch exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // carga and takeProp keep false and 0 unless an Exporting entry exists.
            var carga = false;
            var takeProp = 0;

            if (!exporting.IsNullOrEmpty())
            {
                // Both values are unboxed with direct casts, so the Exporting entry must supply
                // CARGA as a bool and PAGINACAO_TAKE as an int.
                carga = (bool)exporting.GetExpressionValue("CARGA");
                takeProp = (int)exporting.GetExpressionValue("PAGINACAO_TAKE");
            }

            // With CARGA true the query is returned unfiltered, so every row qualifies; with CARGA
            // false only rows logged in the repository do.
            if (!exporting.IsNullOrEmpty() && !carga)
            {       
                // Repository rows created after this cutoff or recorded under a different VERSAO
                // are excluded from the grouping below.
                var dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)exporting.GetExpressionValue("VERSAO");

                // Repository entries are grouped by filter and table, so many log rows
                // for the same record count as one. The page size is then applied to these groups
                // rather than to the raw log rows.
                var repositorio =
                    (from entityA0 in c.LJ_ETL_REPOSITORIO
                    where 
                                entityA0.TABELA == "FILIAIS_MODELOS"
                                && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                && entityA0.VERSAO == versao
                    orderby 
                                entityA0.ID ascending
                    group entityA0 by 
                                new 
                                {
                                    // The grouping key names mirror the entity properties, while
                                    // the projection renames them to FILTRO and TABELA, the names
                                    // the join reads.
                                    FiltroRep = entityA0.FILTRO,
                                    TabelaRep = entityA0.TABELA
                                } into rg0
                    select 
                                new 
                                {
                                    FILTRO = rg0.Key.FiltroRep,
                                    TABELA = rg0.Key.TabelaRep
                                }).Take(takeProp);

                // Because the grouped pairs are distinct, each entity row matches at most one
                // repository group and is not duplicated by the join. Example: five log rows with
                // FILTRO "FILIAL=01" collapse into one group, and that group matches every fiscal
                // model of filial 01, so one slot of the page size can return several entity rows.
                searchDefinition =
                    from entity0 in searchDefinition
                    join entity1 in repositorio
                    on new {FiltroRep = (System.String) entity0.FiltroRep, TabelaRep = (System.String) entity0.TabelaRep} equals new {FiltroRep = (System.String) entity1.FILTRO, TabelaRep = (System.String) entity1.TABELA}
                    where entity1.TABELA == entity0.TabelaRep
                    select entity0;
            }
        }
        
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        public void OnAfterAdd()
        {
        }
        
        public void OnBeforeDelete()
        {
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // The getter returns null in every case; no business control is attached to this
                // entity.
                return null;
            }
        }
        
        /// <summary>
        /// The per-field state rules are excluded from both data-contract and XML serialization.
        /// Their setters raise RaisePropertyChanged instead of the data-member events and do not
        /// pass through ValidateProperty.
        /// </summary>
        private VisualStateRule _FilialStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                if ((_FilialStateRule != value))
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        
        private VisualStateRule _NumeroModeloFiscalStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NumeroModeloFiscalStateRule
        {
            get
            {
                return _NumeroModeloFiscalStateRule;
            }
            set
            {
                if ((_NumeroModeloFiscalStateRule != value))
                {
                    _NumeroModeloFiscalStateRule = value;
                    RaisePropertyChanged("NumeroModeloFiscalStateRule");
                }
            }
        }
        
        private VisualStateRule _TabelaRepStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if ((_TabelaRepStateRule != value))
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        
        private VisualStateRule _FiltroRepStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if ((_FiltroRepStateRule != value))
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
    }
}
