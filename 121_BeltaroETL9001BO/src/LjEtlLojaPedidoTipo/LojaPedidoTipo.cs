/*
 * Models one row of the LOJA_PEDIDO_TIPO order-type table as an entity. It has four column-backed
 * properties (the key TipoPedido, LxTipoPedido, DescTipoPedido and DataParaTransferencia) and two
 * text properties, FiltroRep and TabelaRep, whose publication attributes derive their values from
 * the key and the table name rather than from columns. Every data property setter follows one
 * sequence: skip when the value is unchanged, validate, raise the changing notification, store,
 * then raise the changed notification. CreateMetaDataMaps maps the four column-backed properties
 * onto columns of the POS9531.LOJA_PEDIDO_TIPO entity set. Given an "Exporting" search entry that
 * is not a full load, OnSearching narrows the query to rows whose FiltroRep and TabelaRep match
 * entries in LJ_ETL_REPOSITORIO. OnAfterAdd gives a new instance a random non-negative key, and
 * the StateRule properties carry per-field visual rules that are kept out of serialization.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaPedidoTipo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using System.Data.Objects;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Business.Tools;

    /// <summary>
    /// The view attribute declares LOJA_PEDIDO_TIPO.TIPO_PEDIDO as the only primary key and the
    /// view as not updatable, and the functional-point string names LJ_ETL-style composition and
    /// EDM entity LOJA_PEDIDO_TIPO; these texts must stay in step with the column and set names
    /// used in CreateMetaDataMaps.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LojaPedidoTipo")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_PEDIDO_TIPO.TIPO_PEDIDO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaPedidoTipoDomainService:LxStatusRegistro];CompositionHierarchy[LojaPedidoTipo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_PEDIDO_TIPO];EdmParentEntityName[];IsIQueryable[true]")]
    public class LojaPedidoTipo : Entity
    {
        #region Constants
        #endregion

        #region Properties
        /// <summary>
        /// No documentation.
        /// </summary>
        [Display( Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_TIPO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_TIPO.DATA_PARA_TRANSFERENCIA")]
        public System.DateTime? DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // Nullable comparison treats null as equal to null and unequal to any date, so
                // clearing an already-null value raises no events and skips validation.
                if (this._DataParaTransferencia != value)
                {
                    // Validation sees the proposed value before the field changes, and the field
                    // is written only between the changing and changed notifications; the same
                    // four-step order repeats in every data property below.
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// Null when no transfer date is set, which the attributes allow with IsNull[true].
        /// </summary>
        private System.DateTime? _DataParaTransferencia;

        /// <summary>
        /// No documentation.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DescTipoPedido", IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [Display( Name = "Desc Tipo Pedido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(50)]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_TIPO.DESC_TIPO_PEDIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_TIPO.DESC_TIPO_PEDIDO")]
        public string DescTipoPedido
        {
            get
            {
                return this._DescTipoPedido;
            }
            set
            {
                // String inequality compares text, not references, so assigning an equal string
                // held by another instance does nothing.
                if (this._DescTipoPedido != value)
                {
                    // DESC_TIPO_PEDIDO is declared non-null with at most 50 characters, matching
                    // the BeltaroRequired and BeltaroStringLength attributes on this property.
                    this.ValidateProperty("DescTipoPedido", value);
                    this.RaiseDataMemberChanging("DescTipoPedido");
                    this._DescTipoPedido = value;
                    this.RaiseDataMemberChanged("DescTipoPedido");
                }
            }
        }
        private string _DescTipoPedido;

        /// <summary>
        /// No documentation.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "LxTipoPedido", EmitDefaultValue = true)]
        [Editable(true)]
        [Display( Name = "Lx Tipo Pedido", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_TIPO.LX_TIPO_PEDIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_TIPO.LX_TIPO_PEDIDO")]
        public byte? LxTipoPedido
        {
            get
            {
                return this._LxTipoPedido;
            }
            set
            {
                // Lifted comparison of byte? counts null and 0 as different, so setting 0 on an
                // unset value does validate and raise both notifications.
                if (this._LxTipoPedido != value)
                {
                    this.ValidateProperty("LxTipoPedido", value);
                    this.RaiseDataMemberChanging("LxTipoPedido");
                    this._LxTipoPedido = value;
                    this.RaiseDataMemberChanged("LxTipoPedido");
                }
            }
        }
        /// <summary>
        /// Holds 0 to 255 or null; the column is nullable and declared with precision 3.
        /// </summary>
        private byte? _LxTipoPedido;

        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember(Name = "TipoPedido", IsRequired = true, EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_TIPO.TIPO_PEDIDO")]
        [Display( Name = "Tipo Pedido", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [Key()]
        [XmlAttribute()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_TIPO.TIPO_PEDIDO]")]
        public short TipoPedido
        {
            get
            {
                return this._TipoPedido;
            }
            set
            {
                // A new instance starts with key 0, since short is a value type; OnAfterAdd
                // assigns a random value through this setter, so the usual notifications fire
                // unless that random value is also 0.
                if (this._TipoPedido != value)
                {
                    this.ValidateProperty("TipoPedido", value);
                    this.RaiseDataMemberChanging("TipoPedido");
                    this._TipoPedido = value;
                    this.RaiseDataMemberChanged("TipoPedido");
                }
            }
        }
        /// <summary>
        /// The value the FiltroRep publication expression is built from, so the key and the
        /// repository filter text stay tied together.
        /// </summary>
        private short _TipoPedido;

        /// <summary>
        /// No documentation.
        /// </summary>
        [XmlAttribute]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TIPO_PEDIDO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_PEDIDO_TIPO.TIPO_PEDIDO)).Trim()")]
        [Display( Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TIPO_PEDIDO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_PEDIDO_TIPO.TIPO_PEDIDO)).Trim()]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(Name = "FiltroRep", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        public string FiltroRep
        {
            // The publication key is an expression, not a column: "TIPO_PEDIDO=" followed by the
            // key converted to text and trimmed. SqlFunctions.StringConvert on a decimal returns a
            // right-aligned, space-padded string, so the Trim is what makes key 42 yield
            // "TIPO_PEDIDO=42" instead of the prefix followed by padding. OnSearching joins on
            // this exact text.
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
        /// Gets no column map in CreateMetaDataMaps; its value comes from the publication
        /// expression above or from a caller.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// No documentation.
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_PEDIDO_TIPO']")]
        [DataMember(Name = "TabelaRep", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LOJA_PEDIDO_TIPO\"")]
        [Display( Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string TabelaRep
        {
            // The publication key is the literal "LOJA_PEDIDO_TIPO", so every row carries the same
            // value, equal to the TABELA value that OnSearching filters the repository on.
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
        /// <summary>
        /// Like _FiltroRep, this has no column map.
        /// </summary>
        private string _TabelaRep;

        #endregion

        #region Extended Properties

        
        
        

        #endregion

        #region Methods

        #region Public Methods
        
        /// <summary>
        /// Cria os mapas de metadados utilizados pelos adaptadores de banco de dados da combinação de entidades definida para esta classe.
        /// </summary>
        /// <returns>A lista com as definições dos mapas de metadados.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metadataMap;
            // Starts from the maps the base entity produces, then extends or adds the map for this
            // class's own entity set.
            List<EdmEntityMetaData> _metadataMaps = base.CreateMetaDataMaps();

            // Looks the set up by its qualified name, so that a map the base already created is
            // extended instead of a second one being added.
            metadataMap = _metadataMaps.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_PEDIDO_TIPO").FirstOrDefault();

            if (metadataMap == null)
            {
                // Created only when the base list has no map for this set; EdmEntityType ties it
                // to the LOJA_PEDIDO_TIPO EDM type, with CheckExistence set to false.
                metadataMap = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LOJA_PEDIDO_TIPO),
                    QualifiedEntitySetName = "POS9531.LOJA_PEDIDO_TIPO"
                };
                _metadataMaps.Add(metadataMap);
            }

            // Only TipoPedido is marked IsKey, matching the view attribute's primary key, and it
            // alone carries a TargetKeyName, left empty.
            metadataMap.PropertiesMap.Add(new EdmEntityPropertydMap 
            { 
                Source = "TipoPedido",
                Target = "TIPO_PEDIDO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_PEDIDO_TIPO", RelationPropertyName = "LOJA_PEDIDO_TIPO"
            });
            metadataMap.PropertiesMap.Add(new EdmEntityPropertydMap 
            { 
                Source = "LxTipoPedido",
                Target = "LX_TIPO_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_PEDIDO_TIPO", RelationPropertyName = "LOJA_PEDIDO_TIPO"
            });
            metadataMap.PropertiesMap.Add(new EdmEntityPropertydMap 
            { 
                Source = "DescTipoPedido",
                Target = "DESC_TIPO_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_PEDIDO_TIPO", RelationPropertyName = "LOJA_PEDIDO_TIPO"
            });
            // After this map, FiltroRep and TabelaRep still have no property map, so only these
            // four properties are tied to columns.
            metadataMap.PropertiesMap.Add(new EdmEntityPropertydMap 
            { 
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_PEDIDO_TIPO", RelationPropertyName = "LOJA_PEDIDO_TIPO"
            });

            // Returns the base list, which now includes this set's map with the four added
            // property maps.
            return _metadataMaps;
        }

        /// <summary>
        /// Forwards every notification unchanged to the base implementation.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Este método é invocado quando uma operação de pesquisa ocorrer.
        /// </summary>
        /// <param name="searchDefinition">A consulta que irá executar a instrução 'where'.</param>
        /// <param name="noAssociations">Indica se este método será invocado por um contexto DataContext para o qual o parâmetro 'CompositeFilters' não foi informado.</param>
        /// <param name="searchList">Parâmetros de pesquisa adicionais a serem tratados pela operação.</param>
        public static void OnSearching(ref IQueryable<LojaPedidoTipo> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads a property named Context from the query object. The as-cast leaves context
            // null if that object is not an ExtendedPOS9531, and context is first dereferenced
            // only inside the incremental branch below.
            ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // Only the first search entry named "Exporting" is used; further entries with that
            // name and entries for other names are ignored here.
            EntitySearch criterio = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // These defaults hold when no Exporting entry exists: not a full load and a page size
            // of 0. In that case the incremental branch does not run, so the query is left
            // unchanged.
            Boolean paramCarga = false;
            int paramTake = 0;
            
            if (!criterio.IsNullOrEmpty())
            {
                // Both values are unboxed with direct casts, so the stored expression values must
                // be exactly a Boolean and an int. CARGA set to true selects a full load, which
                // skips the join and returns searchDefinition as passed in.
                paramCarga = (Boolean)criterio.GetExpressionValue("CARGA", 1);
                // PAGINACAO_TAKE is read even for a full load, where it then goes unused.
                paramTake = (int)criterio.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            //Tratamentro embedded que verifica, para cada Tabela/Filtro, se a Data de Criação registrada na Entidade é menor, ou igual, 
            //à Data de Leitura Registrada no Repositorio e se ele é o ultimo registro na execução (comparando o campo versão).
            if (!criterio.IsNullOrEmpty() && !paramCarga)
            {
                // Needed only in incremental mode: a repository entry counts only if its
                // DATA_HORA_CRIACAO is at or before this time. For example, with a read time of
                // 10:00, an entry created at 10:05 is left out.
                DateTime dtHrLeituraRepositorio = (DateTime)criterio.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // Matched by string equality, so an entry counts only if its VERSAO equals this
                // value exactly.
                string versao = (string)criterio.GetExpressionValue("VERSAO", 1);

                // Incremental export keeps only the rows whose computed (FiltroRep, TabelaRep)
                // pair matches a repository entry for this table. That entry must have been
                // created at or before the read time and carry exactly the given version. Grouping
                // collapses repeated log entries into one row per distinct (FILTRO, TABELA).
                // If the same filter is logged under two ID_ETL_TIPO values, it forms one
                // group, and the entity row comes out once. Take(paramTake) pages over
                // these groups, not over entity rows. A PAGINACAO_TAKE of 0 therefore returns
                // nothing. The whole expression stays an IQueryable, so it is translated to SQL
                // and runs only when the caller enumerates it.
                searchDefinition = searchDefinition.Join(context.LJ_ETL_REPOSITORIO
                                .Where(entityA0 => entityA0.TABELA == "LOJA_PEDIDO_TIPO" &&
                                                    entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                                      entityA0.VERSAO == versao)
                                .OrderBy(entityA0 => entityA0.ID)
                                .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                                .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
                                    .Take(paramTake),
                                    entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                                    entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                                    (entity0, entity1) => entity0
                                );
            }
        }
        #endregion Public Methods

        #region Events
        #endregion Events

        #region Event Handlers
        #region BehaviorHandlers
        /// <summary>
        /// Executa processos após a inclusão da nova instância de entidade ao contexto do objeto.
        /// </summary>
        public void OnAfterAdd()
        {
            // Gerar Código personalizado da entidade
            this.TipoPedido = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }

        /// <summary>
        /// Executa processos antes de ser excluído a instância de entidade do banco de dados no contexto do objeto.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion

        #endregion

        #region Visual/Behavior properties
        
        /// Gerenciador de restrições de comportamento específica aplicado a instância de entidade.

        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null and has no setter; like the state rules below, it is excluded
            // from XML and data-contract serialization.
            get { return null; }
        }

        /// <summary>
        /// Each StateRule property holds a VisualStateRule for the data property of the same name,
        /// and none of them is serialized.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
               return this._DataParaTransferenciaStateRule;
            }

            set
            {
                // The change check uses the != operator of VisualStateRule, so unless that type
                // overloads it, any new rule instance counts as a change even if it holds equal
                // settings.
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    // Unlike the data setters, this raises only RaisePropertyChanged, with no
                    // validation and no changing notification.
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        private VisualStateRule _DataParaTransferenciaStateRule;


        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescTipoPedidoStateRule
        {
            get
            {
               return this._DescTipoPedidoStateRule;
            }

            set
            {
                if (this._DescTipoPedidoStateRule != value)
                {
                    this._DescTipoPedidoStateRule = value;
                    // Same pattern as the previous rule, applied to the description field.
                    this.RaisePropertyChanged("DescTipoPedidoStateRule");
                }
            }
        }

        private VisualStateRule _DescTipoPedidoStateRule;


        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxTipoPedidoStateRule
        {
            get
            {
               return this._LxTipoPedidoStateRule;
            }

            set
            {
                if (this._LxTipoPedidoStateRule != value)
                {
                    this._LxTipoPedidoStateRule = value;
                    // Same pattern, applied to the numeric LxTipoPedido field.
                    this.RaisePropertyChanged("LxTipoPedidoStateRule");
                }
            }
        }

        private VisualStateRule _LxTipoPedidoStateRule;


        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TipoPedidoStateRule
        {
            get
            {
               return this._TipoPedidoStateRule;
            }

            set
            {
                if (this._TipoPedidoStateRule != value)
                {
                    this._TipoPedidoStateRule = value;
                    // Same pattern, applied to the key field TipoPedido.
                    this.RaisePropertyChanged("TipoPedidoStateRule");
                }
            }
        }

        private VisualStateRule _TipoPedidoStateRule;


        [XmlIgnore()]
        [IgnoreDataMember()]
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
                    // Same pattern, applied to the derived FiltroRep field.
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        private VisualStateRule _FiltroRepStateRule;


        [XmlIgnore()]
        [IgnoreDataMember()]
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
                    // Same pattern, applied to the derived TabelaRep field.
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Backing field of the last per-field rule; there is one rule property for each of the six
        /// data properties.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;


        #endregion

        #endregion

        #region Custom Code
        #endregion
    }
}
