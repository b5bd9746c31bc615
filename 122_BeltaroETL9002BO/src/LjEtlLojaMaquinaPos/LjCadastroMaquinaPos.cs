/*
 * Describes one POS machine record (branch code, serial number, description, transfer date) as an
 * Entity bound to the LJ_CADASTRO_MAQUINA_POS entity of the POS9502 model. Data setters validate
 * first and then raise changing and changed notifications around the assignment, so bound views
 * and rules see each edit in a fixed order. CreateMetaDataMaps links the four stored properties to
 * their columns. OnSearching narrows the caller's query to the machines whose derived replication
 * keys match rows in the LJ_ETL_REPOSITORIO table, unless the search marks a full load. The
 * StateRule properties carry per-field visual state and are kept out of serialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;
using Beltaro.POS9502.EDM;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Data.Objects.SqlClient;
using System.Data.Metadata.Edm;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;


namespace Beltaro.ETL9002.BO.LjEtlLojaMaquinaPos
{

    /// <summary>
    /// The publication view names CodigoFilial and NumeroDeSerie together as the primary key and is
    /// marked IsUpdatable = false, so a machine is identified only by the pair, never by either
    /// value alone.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LjCadastroMaquinaPos")]
    [BeltaroPublicationView(PrimaryKeys = "LJ_CADASTRO_MAQUINA_POS.CODIGO_FILIAL,LJ_CADASTRO_MAQUINA_POS.NUMERO_DE_SERIE", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_numeroDeSerie == null) _numeroDeSerie =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjCadastroMaquinaPos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_CADASTRO_MAQUINA_POS];EdmParentEntityName[];IsIQueryable[true]")]
    public class LjCadastroMaquinaPos : Entity
    {
        #region Atributos

        /// <summary>
        /// Backing stores for the serialized data properties; the two key fields are normalized to
        /// string.Empty by their getters, the others are returned as stored.
        /// </summary>
        private string _CodigoFilial;
        private DateTime? _DataParaTransferencia;
        private string _Descricao;
        private string _NumeroDeSerie;
        private string _TabelaRep;
        private string _FiltroRep;
        /// <summary>
        /// Per-field visual state, one for each data property; these are set through their own
        /// properties and are not part of the serialized record.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DescricaoStateRule;
        private VisualStateRule _NumeroDeSerieStateRule;
        private VisualStateRule _TabelaRepStateRule;
        private VisualStateRule _FiltroRepStateRule;


        #endregion





        #region Serialização

        /*
        * - Propriedade da classe que compões o identificador da instância da entidade 
        * (Primary Key) - Filial.
        *------------------------------------------------------------------  
        */
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [Editable(true)]
        [Key()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_CADASTRO_MAQUINA_POS.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_CADASTRO_MAQUINA_POS.CODIGO_FILIAL")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public string CodigoFilial
        {
            // Reads normalize the key: if the field is reported null or empty it is overwritten
            // with string.Empty, so even a fresh instance hands out a string that can be compared
            // and concatenated into the replication filter.
            get
            {
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = string.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                // The equality guard means setting the same value again raises no validation and
                // no notifications.
                if (_CodigoFilial != value)
                {
                    // Validation runs before the changing event and before the field is assigned;
                    // if ValidateProperty throws, the old value stays and no change is announced.
                    ValidateProperty("CodigoFilial", value); //Executa as RN relacionadas a propriedade.
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /*
         * - A data limite para transferencia
         *------------------------------------------------------------------  
         */
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_CADASTRO_MAQUINA_POS.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_CADASTRO_MAQUINA_POS.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginal()]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [Editable(true)]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // The lifted != on DateTime? treats null against a date as a change and two nulls
                // as equal, so clearing an already empty date is a no-op.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value); //Executa as RN relacionadas a propriedade.
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /*
         * - Descricao da maquina
         *------------------------------------------------------------------  
         */
        [DataMember(IsRequired = true, Name = "Descricao", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_CADASTRO_MAQUINA_POS.DESCRICAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_CADASTRO_MAQUINA_POS.DESCRICAO")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(30)]
        [RoundtripOriginal()]
        [Display(Name = "Descricao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public string Descricao
        {
            get
            {
                // Unlike the two key properties, the description is returned without normalization
                // and can be null on a new instance.
                return _Descricao;
            }
            set
            {
                if (_Descricao != value)
                {
                    ValidateProperty("Descricao", value); //Executa as RN relacionadas a propriedade.
                    RaiseDataMemberChanging("Descricao");
                    _Descricao = value;
                    RaiseDataMemberChanged("Descricao");
                }
            }
        }

        /*
         * - Numero de Serie da maquina
         *------------------------------------------------------------------  
         */
        [DataMember(IsRequired = true, Name = "NumeroDeSerie", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_CADASTRO_MAQUINA_POS.NUMERO_DE_SERIE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_CADASTRO_MAQUINA_POS.NUMERO_DE_SERIE")]
        [Editable(true)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(18)]
        [Display(Name = "Numero De Serie", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public string NumeroDeSerie
        {
            get
            {
                if (_NumeroDeSerie.IsNullOrEmpty())
                {
                    _NumeroDeSerie = string.Empty;
                }
                return _NumeroDeSerie;
            }
            set
            {
                if (_NumeroDeSerie != value)
                {
                    ValidateProperty("NumeroDeSerie", value); //Executa as RN relacionadas a propriedade.
                    RaiseDataMemberChanging("NumeroDeSerie");
                    _NumeroDeSerie = value;
                    RaiseDataMemberChanged("NumeroDeSerie");
                }
            }
        }

        /*
         * - Tabela da replicaçao VAREJO ESCRITORIO
         *------------------------------------------------------------------  
         */
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_CADASTRO_MAQUINA_POS']")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""LJ_CADASTRO_MAQUINA_POS""")]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public string TabelaRep
        {
            get
            {
                // The publication EdmKey for this field is the constant table name itself, and
                // OnSearching compares it to the TABELA column of repository rows.
                return _TabelaRep;
            }
            set
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value); //Executa as RN relacionadas a propriedade.
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        /*
         * - Filtro 
         *------------------------------------------------------------------  
         */
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LJ_CADASTRO_MAQUINA_POS.CODIGO_FILIAL + '{#}NUMERO_DE_SERIE=' + LJ_CADASTRO_MAQUINA_POS.NUMERO_DE_SERIE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""CODIGO_FILIAL="" + LJ_CADASTRO_MAQUINA_POS.CODIGO_FILIAL + ""{#}NUMERO_DE_SERIE="" + LJ_CADASTRO_MAQUINA_POS.NUMERO_DE_SERIE")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string FiltroRep
        {
            get
            {
                // The publication EdmKey builds this value from both keys; for branch 000123 and
                // serial ABC it reads CODIGO_FILIAL=000123{#}NUMERO_DE_SERIE=ABC, which is matched
                // against the FILTRO column of repository rows.
                return _FiltroRep;
            }
            set
            {
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value); //Executa as RN relacionadas a propriedade.
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        #endregion

        /// <summary>
        /// Extends the inherited metadata list with the column mapping for this entity and returns
        /// the same list instance it received from the base call.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaMap = base.CreateMetaDataMaps();

            // Reuses an existing entry for the entity set if the base list already has one, so the
            // property maps below are attached to that entry instead of a second one.
            EdmEntityMetaData ljCadastroMaquinaPos = metaMap.Where(e => e.QualifiedEntitySetName == "POS9502.LJ_CADASTRO_MAQUINA_POS").FirstOrDefault();

            if (ljCadastroMaquinaPos == null)
            {
                // CheckExistence is set to false on a newly created entry; the entry is added to
                // the list before its property maps are filled.
                ljCadastroMaquinaPos = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LJ_CADASTRO_MAQUINA_POS),
                    QualifiedEntitySetName = "POS9502.LJ_CADASTRO_MAQUINA_POS"
                };
                metaMap.Add(ljCadastroMaquinaPos);
            }

            // Only the four stored properties are mapped; TabelaRep and FiltroRep have no column
            // entry here because their values come from the publication key expressions.
            ljCadastroMaquinaPos.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Descricao", Target = "DESCRICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_CADASTRO_MAQUINA_POS", RelationPropertyName = "LJ_CADASTRO_MAQUINA_POS" });
            // CodigoFilial and NumeroDeSerie are the two maps flagged IsKey, matching the
            // composite key declared on the class.
            ljCadastroMaquinaPos.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_CADASTRO_MAQUINA_POS", RelationPropertyName = "LJ_CADASTRO_MAQUINA_POS" });
            ljCadastroMaquinaPos.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroDeSerie", Target = "NUMERO_DE_SERIE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_CADASTRO_MAQUINA_POS", RelationPropertyName = "LJ_CADASTRO_MAQUINA_POS" });
            ljCadastroMaquinaPos.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_CADASTRO_MAQUINA_POS", RelationPropertyName = "LJ_CADASTRO_MAQUINA_POS" });
            return metaMap;
        }

        /// <summary>
        /// Forwards to the base implementation without extra handling.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Takes the query by ref and may replace it, so the caller continues with the filtered
        /// query; when no "Exporting" search entry exists the query is left untouched.
        /// </summary>
        public static void OnSearching(ref IQueryable<LjCadastroMaquinaPos> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The context is read through a property named Context and cast with as, so it is null
            // when the query is not backed by ExtendedPOS9502; it is used only in the repository
            // join below.
            var ctx = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;
            // Picks the first search entry named "Exporting"; its expression values drive both the
            // load mode and the page size.
            EntitySearch exportExpressions = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            bool isExec = false;
            int paginacaoMax = 0;
            //Verifica se e EXECUCAO de integracao
            if (!exportExpressions.IsNullOrEmpty())
            {
                // Both values are unboxed with direct casts, so an Exporting entry that lacks
                // CARGA or PAGINACAO_TAKE, or holds another type, throws here.
                isExec = (bool)exportExpressions.GetExpressionValue("CARGA");
                paginacaoMax = (int)exportExpressions.GetExpressionValue("PAGINACAO_TAKE");
            }

            // Se Expression nao for nulo EXISTE / EXECUTA os filtros da integracao
            if (!exportExpressions.IsNullOrEmpty() && !isExec)
            {
                // The cutoff timestamp and version restrict which repository rows count, so rows
                // written after the read started or for another version are not picked up.
                var dtHrLeituraRepositorio = (DateTime)exportExpressions.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)exportExpressions.GetExpressionValue("VERSAO");

                // Inner join against distinct (FILTRO, TABELA) pairs of repository rows for this
                // table up to the cutoff and matching the version; grouping collapses repeats, so
                // three repository rows for branch 000123 and serial ABC still yield that machine
                // once. Take(paginacaoMax) caps how many distinct pairs join per call, and a value
                // of 0 returns no machines. The join compares the pairs against the entity's
                // FiltroRep and TabelaRep values.
                searchDefinition = (from entity0 in searchDefinition

                                    join entity1 in (from entityA0 in ctx.LJ_ETL_REPOSITORIO
                                                     .Where(entityA0 => entityA0.TABELA == "LJ_CADASTRO_MAQUINA_POS" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
                                                     .OrderBy(entityA0 => entityA0.ID)
                                                     .GroupBy( entityA0 => new { entityA0.FILTRO, entityA0.TABELA})
                                                     .Select(entityA0 => new { FILTRO = entityA0.Key.FILTRO, TABELA = entityA0.Key.TABELA})
                                                     .Take(paginacaoMax)
                                                     select new { FILTRO = entityA0.FILTRO, TABELA = entityA0.TABELA }) on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA}
                                    select entity0);
            }
        }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null; it is excluded from both XML and data contract serialization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the data properties, the state rule setters skip ValidateProperty and raise only
        /// RaisePropertyChanged, not the changing and changed data member pair.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                // Reference comparison: assigning the same rule instance again raises no
                // notification.
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescricaoStateRule
        {
            get
            {
                return _DescricaoStateRule;
            }
            set
            {
                if (_DescricaoStateRule != value)
                {
                    _DescricaoStateRule = value;
                    RaisePropertyChanged("DescricaoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NumeroDeSerieStateRule
        {
            get
            {
                return _NumeroDeSerieStateRule;
            }
            set
            {
                if (_NumeroDeSerieStateRule != value)
                {
                    _NumeroDeSerieStateRule = value;
                    RaisePropertyChanged("NumeroDeSerieStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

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
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
    }
}
