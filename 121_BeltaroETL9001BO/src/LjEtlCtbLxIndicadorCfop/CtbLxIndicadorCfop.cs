/*
 * Represents one row of the CTB_LX_INDICADOR_CFOP table as a read-only publication entity for the
 * ETL repository. It carries four column properties, two derived repository-key strings and a
 * visual state rule for each of them. When the search list holds an "Exporting" entry and the run
 * is not a load, OnSearching narrows the incoming query. It keeps only rows whose
 * FiltroRep/TabelaRep pair is recorded in LJ_ETL_REPOSITORIO for the requested version and cut-off
 * time. CreateMetaDataMaps tells the ETL layer how the column properties map onto the EDM columns,
 * with IndicadorCfop as the key. Data setters validate, then raise changing and changed
 * notifications around the assignment.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;


namespace Beltaro.ETL9001.BO.LjEtlCtbLxIndicadorCfop
{
    /// <summary>
    /// Entidades do esquema do repositório de ETL
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="CTB_LX_INDICADOR_CFOP.INDICADOR_CFOP", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [DataContract(IsReference=false, Name="CtbLxIndicadorCfop")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlCtbLxIndicadorCfopDomainService:LxStatusRegistro];CompositionHierarchy[CtbLxIndicadorCfop];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CTB_LX_INDICADOR_CFOP];EdmParentEntityName[];IsIQueryable[true]")]
    public class CtbLxIndicadorCfop : Beltaro.Data.Entity
    {

        #region Construtor

        #endregion


        #region OnSearching

        /// <summary>
        /// Evento disparado quando um objeto da entidade é "Procurado"
        /// </summary>
        /// <param name="searchDefinition">Pesquisa a ser feita os dados</param>
        /// <param name="noAssociations">Serão feitos acesso a entidades associadas</param>
        /// <param name="searchList">Lista com opções da pesquisa</param>
        public static void OnSearching(ref System.Linq.IQueryable<CtbLxIndicadorCfop> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {

            // Reads the query's Context property. The repository join below needs it to be an
            // ExtendedPOS9531, and the as cast gives null for any other type, so the query passed
            // in must come from that context.
            Beltaro.POS9531.EDM.ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
            // FirstOrDefault yields null when the list holds no entry named Exporting. Only an
            // Exporting entry turns on the repository filtering, so without one the query is
            // returned unchanged.
            Beltaro.Tools.EntitySearch exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // These defaults matter only inside the guarded blocks. Without an Exporting entry
            // neither value is read again.
            bool isLoadingWork = false;
            int takePagination = 0;
            if (!exportingSearch.IsNullOrEmpty())
            {
                // The direct casts require CARGA to be a bool and PAGINACAO_TAKE an int in the
                // Exporting search. A missing value or any other type makes the unboxing throw.
                isLoadingWork = (System.Boolean)exportingSearch.GetExpressionValue("CARGA");
                takePagination = (System.Int32)exportingSearch.GetExpressionValue("PAGINACAO_TAKE");
            }
            //*****************DataSource RepositorioETL*****************
            //Injeção de critérios para busca de dados do repositório
            if (!exportingSearch.IsNullOrEmpty() && !isLoadingWork)
            {
                // Reached only for an export that is not a load, that is when CARGA is false.
                // DATA_HORA_CRIACAO acts as a cut-off, so repository entries created after it are
                // ignored, and so are entries whose VERSAO differs. Both values use the same
                // unboxing casts as above.
                var dtHrLeituraRepositorio = (System.DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (System.String)exportingSearch.GetExpressionValue("VERSAO");
                // The inner join keeps each entity whose FiltroRep and TabelaRep equal a
                // repository FILTRO and TABELA. The GroupBy first reduces the repository side to
                // distinct FILTRO/TABELA pairs, then Take limits it to takePagination pairs. A
                // take of 500 therefore yields rows for at most 500 pairs, and a take of 0 yields
                // no rows. Both key selectors must build anonymous types with the same member
                // names and types, or the join will not compile. The result selector returns only
                // the entity, so the query keeps its element type.
                searchDefinition = searchDefinition.Join(
                    context.LJ_ETL_REPOSITORIO.
                        Where(entityA0 => entityA0.TABELA == "CTB_LX_INDICADOR_CFOP"
                                    && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                    && entityA0.VERSAO == versao
                            ).OrderBy(entityA0 => entityA0.ID).
                        GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }).
                        Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(takePagination),
                    entity0 => new { entity0.FiltroRep, entity0.TabelaRep },
                    entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                    (entity0, entity1) => entity0
                );

            }
            //*****************DataSource RepositorioETL*****************
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// Rule of Property
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

        /// <summary>
        /// Get/Set da Rule da Property
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            // The XmlIgnore and IgnoreDataMember attributes keep state rules out of both
            // serializers, so they live only on the in-memory object.
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                // Assigning a rule equal to the stored one under != does nothing. Only a change
                // stores the rule and raises PropertyChanged under the property's own name.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule of Property
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DescricaoIndicadorCfopStateRule;

        /// <summary>
        /// Get/Set da Rule da Property
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DescricaoIndicadorCfopStateRule
        {
            get { return _DescricaoIndicadorCfopStateRule; }
            set
            {
                // Same guard as the other state rules: PropertyChanged fires only when the stored
                // rule changes.
                if (_DescricaoIndicadorCfopStateRule != value)
                {
                    _DescricaoIndicadorCfopStateRule = value;
                    this.RaisePropertyChanged("DescricaoIndicadorCfopStateRule");
                }
            }
        }

        /// <summary>
        /// Rule of Property
        /// </summary>
        private Beltaro.Tools.VisualStateRule _InativoStateRule;

        /// <summary>
        /// Get/Set da Rule da Property
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule InativoStateRule
        {
            get { return _InativoStateRule; }
            set
            {
                // The same store-then-notify order applies, so a listener reading InativoStateRule
                // inside the event sees the new rule.
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule of Property
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndicadorCfopStateRule;

        /// <summary>
        /// Get/Set da Rule da Property
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IndicadorCfopStateRule
        {
            get { return _IndicadorCfopStateRule; }
            set
            {
                // This rule is not serialized, so after a round trip through either serializer it
                // is back to its default.
                if (_IndicadorCfopStateRule != value)
                {
                    _IndicadorCfopStateRule = value;
                    this.RaisePropertyChanged("IndicadorCfopStateRule");
                }
            }
        }

        /// <summary>
        /// Rule of Property
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;

        /// <summary>
        /// Get/Set da Rule da Property
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }
            set
            {
                // Unchanged assignments are skipped here as well, and no validation runs for state
                // rules.
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Rule of Property
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Get/Set da Rule da Property
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }
            set
            {
                // Like the other rules, it raises PropertyChanged rather than the data-member
                // events that the column properties use.
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// CTB_LX_INDICADOR_CFOP.DATA_PARA_TRANSFERENCIA
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;

        /// <summary>
        /// CTB_LX_INDICADOR_CFOP.DATA_PARA_TRANSFERENCIA
        /// </summary>
        [Display(Name = "Data Para Transferencia", Description = "", GroupName = "", Order = 1, AutoGenerateField = true, ResourceType = null)]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"CTB_LX_INDICADOR_CFOP.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_INDICADOR_CFOP.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            // The column allows null, so an unset transfer date reads as null and not as a default
            // date.
            get { return _DataParaTransferencia; }
            set
            {
                // Under nullable comparison, null versus null counts as equal and null versus a
                // date counts as different. Clearing a date therefore still goes through
                // validation and notifications.
                if ((_DataParaTransferencia != value))
                {
                    // Validation runs while the field still holds the old value and before any
                    // changing notification. ValidateProperty receives the incoming value.
                    this.ValidateProperty(nameof(DataParaTransferencia), value);
                    // Changing is raised before the assignment and Changed after it. Listeners of
                    // the first still see the old value, and listeners of the second see the new
                    // one.
                    RaiseDataMemberChanging(nameof(DataParaTransferencia));
                    this._DataParaTransferencia = value;
                    RaiseDataMemberChanged(nameof(DataParaTransferencia));
                }
            }
        }

        /// <summary>
        /// CTB_LX_INDICADOR_CFOP.DESCRICAO_INDICADOR_CFOP
        /// </summary>
        private string _DescricaoIndicadorCfop;

        /// <summary>
        /// CTB_LX_INDICADOR_CFOP.DESCRICAO_INDICADOR_CFOP
        /// </summary>
        [Display(Name = "Descricao Indicador Cfop", Description = "", GroupName = "", Order = 2, AutoGenerateField = true, ResourceType = null)]
        [DataMember(IsRequired = true, Name = "DescricaoIndicadorCfop", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"CTB_LX_INDICADOR_CFOP.DESCRICAO_INDICADOR_CFOP")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_INDICADOR_CFOP.DESCRICAO_INDICADOR_CFOP]")]
        public string DescricaoIndicadorCfop
        {
            // A new instance holds null here, even though the attributes mark the description as
            // required and limited to 40 characters.
            get { return _DescricaoIndicadorCfop; }
            set
            {
                // Strings compare by content, so assigning equal text raises no events and skips
                // validation.
                if ((_DescricaoIndicadorCfop != value))
                {
                    // The value passed in is the one checked, before any notification goes out.
                    this.ValidateProperty(nameof(DescricaoIndicadorCfop), value);
                    RaiseDataMemberChanging(nameof(DescricaoIndicadorCfop));
                    this._DescricaoIndicadorCfop = value;
                    RaiseDataMemberChanged(nameof(DescricaoIndicadorCfop));
                }
            }
        }

        /// <summary>
        /// CTB_LX_INDICADOR_CFOP.INATIVO
        /// </summary>
        private bool _Inativo;

        /// <summary>
        /// CTB_LX_INDICADOR_CFOP.INATIVO
        /// </summary>
        [Display(Name = "Inativo", Description = "", GroupName = "", Order = 3, AutoGenerateField = true, ResourceType = null)]
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"CTB_LX_INDICADOR_CFOP.INATIVO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_INDICADOR_CFOP.INATIVO]")]
        public bool Inativo
        {
            // A new instance reads false until a value is set.
            get { return _Inativo; }
            set
            {
                // Setting the same flag again raises no events.
                if ((_Inativo != value))
                {
                    this.ValidateProperty(nameof(Inativo), value);
                    RaiseDataMemberChanging(nameof(Inativo));
                    this._Inativo = value;
                    RaiseDataMemberChanged(nameof(Inativo));
                }
            }
        }

        /// <summary>
        /// CTB_LX_INDICADOR_CFOP.INDICADOR_CFOP
        /// </summary>
        private byte _IndicadorCfop;

        /// <summary>
        /// CTB_LX_INDICADOR_CFOP.INDICADOR_CFOP
        /// </summary>
        [Key()]
        [Display(Name = "Indicador Cfop", Description = "", GroupName = "", Order = 4, AutoGenerateField = true, ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IndicadorCfop", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"CTB_LX_INDICADOR_CFOP.INDICADOR_CFOP")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_INDICADOR_CFOP.INDICADOR_CFOP]")]
        public byte IndicadorCfop
        {
            // IndicadorCfop is the key named in the class's PrimaryKeys and the only property
            // mapped with IsKey. As a byte it ranges from 0 to 255.
            get { return _IndicadorCfop; }
            set
            {
                if ((_IndicadorCfop != value))
                {
                    // A key change goes through the same validate, changing, assign, changed
                    // sequence as any other column.
                    this.ValidateProperty(nameof(IndicadorCfop), value);
                    RaiseDataMemberChanging(nameof(IndicadorCfop));
                    this._IndicadorCfop = value;
                    RaiseDataMemberChanged(nameof(IndicadorCfop));
                }
            }
        }

        /// <summary>
        /// Holds the repository filter text. Its EdmKey builds it as "INDICADOR_CFOP=" plus the key
        /// converted to text and trimmed, so key 12 gives "INDICADOR_CFOP=12". StringConvert pads
        /// the number on the left, and the Trim is what lets it equal the FILTRO text stored in the
        /// repository.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Its FunctionalPoint marks it not editable and excluded as a filter. It exists to supply
        /// the join key that OnSearching matches against LJ_ETL_REPOSITORIO.FILTRO.
        /// </summary>
        [Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"""INDICADOR_CFOP="" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_INDICADOR_CFOP.INDICADOR_CFOP)).Trim()")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['INDICADOR_CFOP=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_INDICADOR_CFOP.INDICADOR_CFOP)).Trim()]")]
        public string FiltroRep
        {
            get { return _FiltroRep; }
            set
            {
                if ((_FiltroRep != value))
                {
                    // Derived values still pass through validation when assigned, like the column
                    // properties.
                    this.ValidateProperty(nameof(FiltroRep), value);
                    RaiseDataMemberChanging(nameof(FiltroRep));
                    this._FiltroRep = value;
                    RaiseDataMemberChanged(nameof(FiltroRep));
                }
            }
        }

        /// <summary>
        /// Holds the table name. Its EdmKey is the literal "CTB_LX_INDICADOR_CFOP", so every row
        /// carries the same value.
        /// </summary>
        private string _TabelaRep;

        /// <summary>
        /// This literal must match the TABELA value that OnSearching filters on. If the two differ,
        /// the join finds no pairs and the export returns no rows.
        /// </summary>
        [Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"""CTB_LX_INDICADOR_CFOP""")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CTB_LX_INDICADOR_CFOP']")]
        public string TabelaRep
        {
            get { return _TabelaRep; }
            set
            {
                if ((_TabelaRep != value))
                {
                    this.ValidateProperty(nameof(TabelaRep), value);
                    RaiseDataMemberChanging(nameof(TabelaRep));
                    this._TabelaRep = value;
                    RaiseDataMemberChanged(nameof(TabelaRep));
                }
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Cria lista de mapeamento de entidade MetaData para ETL
        /// </summary>
        /// <returns>Lista de mapeamento da entidade MetaData para ETL</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list so that any maps it supplies are kept. This
            // entity's entry is then looked up by its qualified set name.
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            EdmEntityMetaData edmEntityMetaData = metaDataMaps
                .Where(e => e.QualifiedEntitySetName == "POS9531.CTB_LX_INDICADOR_CFOP").FirstOrDefault();
            // When the base list has no entry for this set, one is created with CheckExistence off
            // and bound to the EDM CTB_LX_INDICADOR_CFOP type. It is then appended, so the
            // property maps below always have an entry to go into.
            if (edmEntityMetaData == null)
                {
                    edmEntityMetaData = new EdmEntityMetaData () { 
                        CheckExistence = false,
                        EdmEntityType = typeof(Beltaro.POS9531.EDM.CTB_LX_INDICADOR_CFOP),
                        QualifiedEntitySetName = "POS9531.CTB_LX_INDICADOR_CFOP" };
                    metaDataMaps.Add(edmEntityMetaData); }
            // Only the four column properties are mapped; FiltroRep and TabelaRep get no map. Each
            // map links an entity property name as Source to a column name as Target.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source ="Inativo", Target ="INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_INDICADOR_CFOP", RelationPropertyName = "CTB_LX_INDICADOR_CFOP" });
            // IndicadorCfop is the single map flagged IsKey, matching the PrimaryKeys in the class
            // attribute.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source ="IndicadorCfop", Target ="INDICADOR_CFOP", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_INDICADOR_CFOP", RelationPropertyName = "CTB_LX_INDICADOR_CFOP" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source ="DataParaTransferencia", Target ="DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_INDICADOR_CFOP", RelationPropertyName = "CTB_LX_INDICADOR_CFOP" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source ="DescricaoIndicadorCfop", Target ="DESCRICAO_INDICADOR_CFOP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_INDICADOR_CFOP", RelationPropertyName = "CTB_LX_INDICADOR_CFOP" });
            // Returns the same list the base produced, with this entity's entry added when it was
            // missing.
            return metaDataMaps;
        }

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Adds nothing of its own. All notification handling is left to the base class.
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Chamado após adicionar o objeto ao contexto de dados e antes de persistir a base.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Chamado antes de deletar o objeto do contexto de dados e antes de persistir a base.
        /// </summary>
        public void OnBeforeDelete()
        {
        }


        /// <summary>
        /// Retorna os atributos de segurança
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl    { get { return null;  } }
        #endregion
    }

}
