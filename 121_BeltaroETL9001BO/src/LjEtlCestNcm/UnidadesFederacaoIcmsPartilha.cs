/*
 * Defines a serializable entity for the UNIDADES_FEDERACAO_ICMS_PARTILHA table, keyed by a
 * one-byte table code, with two required dates, an optional transfer date, a decimal destination
 * share factor and two string columns whose values the attributes derive from the table name and
 * code. Each column setter validates the value, raises a changing notification, stores it and
 * raises a changed notification. A parallel set of VisualStateRule properties raises only a plain
 * property-changed notification and is excluded from serialization. CreateMetaDataMaps links five
 * of the column properties to their EDM column names. OnSearching narrows a query during an export
 * when the search list carries an "Exporting" entry whose CARGA flag is false: it keeps only codes
 * found in the LJ_ETL_REPOSITORIO log for this table, version and cutoff time, up to a page size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.ComponentModel;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using Interfaces = Beltaro.POS9522.EDM;
using Edms = Beltaro.POS9522.EDM;
using RIA = Beltaro.Data;
using System.Xml.Serialization;
using System.Dynamic;

namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    #region Objeto UnidadesFederacaoIcmsPartilha
    
    
    /// <summary>
    /// Classe que representa a entidade UnidadesFederacaoIcmsPartilha do modelo de dados da aplicação Beltaro.POS9522.EDM. Optamos por renomear as entidades do Beltaro.POS9522.EDM para BO (Business Objects) para que elas tenham código independente do modelo de dados, e isso estimule a tornar o código desacoplado do modelo de dados, visando a sistemas que serão gerados para múltiplos bancos de dados.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="UnidadesFederacaoIcmsPartilha")]
    [BeltaroPublicationView(EdmName="Beltaro.POS9522.EDM.POS9522", IsUpdatable=false, PrimaryKeys="UNIDADES_FEDERACAO_ICMS_PARTILHA.CODIGO_TABELA")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[" +
        "UnidadesFederacaoIcmsPartilha];IsOlap[false];IsAggregationView[false];ForceAggr" +
        "egationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[tr" +
        "ue];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[UNIDADES_FE" +
        "DERACAO_ICMS_PARTILHA];EdmParentEntityName[];IsIQueryable[true]")]
    public class UnidadesFederacaoIcmsPartilha : Beltaro.Data.Entity
    {
        #region Construtor

        #endregion
        
        #region Propriedades das colunas da tabela
        
        /// <summary>
        /// Representa a coluna CODIGO_TABELA da entidade UnidadesFederacaoIcmsPartilha
        /// </summary>
        [Key()]
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="CodigoTabela")]
        [Display(Name="Codigo Tabela", Description="", AutoGenerateField=true, GroupName="", Order=1)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[UNIDADES_FEDERACAO_ICMS_PARTILHA.CODIGO_TABELA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UNIDADES_FEDERACAO_ICMS_PARTILHA.CODIGO_TABELA")]
        [global::Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        public byte CodigoTabela
        {
            get
            {
                // Returns the backing field as stored; because the type is byte, the key is always
                // within 0 to 255.
                return this._CodigoTabela;
            }
            set
            {
                // Assigning the value already held skips validation and both notifications, so
                // repeated loads of the same code raise no events.
                if (this._CodigoTabela != value)
                {
                    // Validation runs before anything is written or announced, so if
                    // ValidateProperty throws, _CodigoTabela keeps its old value and no
                    // notification is raised.
                    this.ValidateProperty("CodigoTabela", value);
                    // Raised while the field still holds the old value; the changed notification
                    // after the assignment closes the pair, so listeners see the old value first
                    // and the new one after.
                    this.RaiseDataMemberChanging("CodigoTabela");
                    this._CodigoTabela = value;
                    this.RaiseDataMemberChanged("CodigoTabela");
                }
            }
        }
        
        /// <summary>
        /// Representa a coluna DATA_FIM da entidade UnidadesFederacaoIcmsPartilha
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="DataFim")]
        [Display(Name="Data Fim", Description="", AutoGenerateField=true, GroupName="", Order=2)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[UNIDADES_FEDERACAO_ICMS_PARTILHA.DATA_FIM]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UNIDADES_FEDERACAO_ICMS_PARTILHA.DATA_FIM")]
        [global::Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        public System.DateTime DataFim
        {
            get
            {
                return this._DataFim;
            }
            set
            {
                // DateTime equality compares only ticks and ignores Kind, so assigning the same
                // instant with a different Kind counts as no change and raises nothing.
                if (this._DataFim != value)
                {
                    // Same order as the other column setters: validate, then announce the change,
                    // then write, then announce completion.
                    this.ValidateProperty("DataFim", value);
                    this.RaiseDataMemberChanging("DataFim");
                    this._DataFim = value;
                    this.RaiseDataMemberChanged("DataFim");
                }
            }
        }
        
        /// <summary>
        /// Representa a coluna DATA_INICIO da entidade UnidadesFederacaoIcmsPartilha
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="DataInicio")]
        [Display(Name="Data Inicio", Description="", AutoGenerateField=true, GroupName="", Order=3)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[UNIDADES_FEDERACAO_ICMS_PARTILHA.DATA_INICIO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UNIDADES_FEDERACAO_ICMS_PARTILHA.DATA_INICIO")]
        [global::Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        public System.DateTime DataInicio
        {
            get
            {
                return this._DataInicio;
            }
            set
            {
                // A DataInicio later than DataFim is not rejected here; any such rule would have
                // to live in ValidateProperty or the attributes.
                if (this._DataInicio != value)
                {
                    this.ValidateProperty("DataInicio", value);
                    this.RaiseDataMemberChanging("DataInicio");
                    this._DataInicio = value;
                    this.RaiseDataMemberChanged("DataInicio");
                }
            }
        }
        
        /// <summary>
        /// Representa a coluna DATA_PARA_TRANSFERENCIA da entidade UnidadesFederacaoIcmsPartilha
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="DataParaTransferencia")]
        [Display(Name="Data Para Transferencia", Description="", AutoGenerateField=true, GroupName="", Order=4)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[t" +
            "rue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[UNIDADES_FEDERACAO_ICMS_PARTILHA.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UNIDADES_FEDERACAO_ICMS_PARTILHA.DATA_PARA_TRANSFERENCIA")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            // This is the only column without BeltaroRequired and with IsNull[true] in its
            // attribute, so null is a valid stored state.
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // The lifted comparison treats null and null as equal, so clearing an already
                // empty date does nothing, while moving between null and a date, or from a date
                // back to null, counts as a change.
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
        /// Representa a coluna FATOR_PARTILHA_DESTINO da entidade UnidadesFederacaoIcmsPartilha
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="FatorPartilhaDestino")]
        [Display(Name="Fator Partilha Destino", Description="", AutoGenerateField=true, GroupName="", Order=5)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[4:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[UNIDADES_FEDERACAO_ICMS_PARTILHA.FATOR_PARTILHA_DEST" +
            "INO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UNIDADES_FEDERACAO_ICMS_PARTILHA.FATOR_PARTILHA_DESTINO")]
        [global::Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        public decimal FatorPartilhaDestino
        {
            get
            {
                return this._FatorPartilhaDestino;
            }
            set
            {
                // Decimal equality ignores scale, so 0.5m equals 0.500m; assigning 0.5 over a
                // stored 0.500 takes this early exit and keeps the old scale and the old instance
                // state.
                if (this._FatorPartilhaDestino != value)
                {
                    this.ValidateProperty("FatorPartilhaDestino", value);
                    this.RaiseDataMemberChanging("FatorPartilhaDestino");
                    this._FatorPartilhaDestino = value;
                    this.RaiseDataMemberChanged("FatorPartilhaDestino");
                }
            }
        }
        
        /// <summary>
        /// Representa a coluna FILTRO da entidade UnidadesFederacaoIcmsPartilha
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="FiltroRep")]
        [Display(Name="", Description="", AutoGenerateField=true, GroupName="", Order=0)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true]" +
            ";FilterDataKey['CODIGO_TABELA=' + (System.Data.Objects.SqlClient.SqlFunctions.St" +
            "ringConvert((decimal)UNIDADES_FEDERACAO_ICMS_PARTILHA.CODIGO_TABELA,10,0))]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"CODIGO_TABELA=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((deci" +
            "mal)UNIDADES_FEDERACAO_ICMS_PARTILHA.CODIGO_TABELA,10,0))")]
        [global::Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        public string FiltroRep
        {
            // The attributes describe this value as "CODIGO_TABELA=" followed by the code
            // right-aligned in ten characters by StringConvert. For example, code 7 gives the
            // 14-character prefix, nine spaces and "7". OnSearching reads that layout back from
            // the repository FILTRO column.
            get
            {
                return this._FiltroRep;
            }
            set
            {
                // String inequality compares by value, and null differs from an empty string, so
                // both the null-to-empty and empty-to-null transitions raise notifications.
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
        /// Representa a coluna TABELA da entidade UnidadesFederacaoIcmsPartilha
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="TabelaRep")]
        [Display(Name="", Description="", AutoGenerateField=true, GroupName="", Order=0)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true]" +
            ";FilterDataKey['UNIDADES_FEDERACAO_ICMS_PARTILHA']")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"UNIDADES_FEDERACAO_ICMS_PARTILHA\"")]
        [global::Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        public string TabelaRep
        {
            // The attributes fix this value to the literal table name, which is the same text
            // OnSearching matches against the repository TABELA column.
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
        
        #region Metodos
       
        /// <summary>
        /// Método que caputura o mapeamento entre esta e as entidades do Modelo de dados. Essas informações podem ser uzadas, caso necessário, para mover objetos que estão em RIA entity, para dentro de ObjectSets da edm.
        /// </summary>
        public override System.Collections.Generic.List<RIA::EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class list, so any entries the base produced are kept and this
            // override only adds the mappings for this entity.
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // Finds the entry by qualified entity set name; FirstOrDefault yields null when the
            // base list has none, which sends control to the creation branch.
            Beltaro.Data.EdmEntityMetaData entityMetadata_UNIDADES_FEDERACAO_ICMS_PARTILHA = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9522.UNIDADES_FEDERACAO_ICMS_PARTILHA").FirstOrDefault();
            if (entityMetadata_UNIDADES_FEDERACAO_ICMS_PARTILHA == null)
            {
                // The new entry points at the EDM entity type for this table, with CheckExistence
                // set to false.
                entityMetadata_UNIDADES_FEDERACAO_ICMS_PARTILHA = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9522.EDM.UNIDADES_FEDERACAO_ICMS_PARTILHA),
                    QualifiedEntitySetName = "POS9522.UNIDADES_FEDERACAO_ICMS_PARTILHA"
                };
                // Added only when absent, so this method never adds a second entry for the same
                // entity set; the property maps below go into whichever entry was found or
                // created.
                metaDataMaps.Add(entityMetadata_UNIDADES_FEDERACAO_ICMS_PARTILHA);
            }
            // Only five of the seven column properties are mapped; FiltroRep and TabelaRep get no
            // entry, so this map never links them to an EDM column.
            entityMetadata_UNIDADES_FEDERACAO_ICMS_PARTILHA.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataFim", Target = "DATA_FIM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.UNIDADES_FEDERACAO_ICMS_PARTILHA", RelationPropertyName = "UNIDADES_FEDERACAO_ICMS_PARTILHA" });
            entityMetadata_UNIDADES_FEDERACAO_ICMS_PARTILHA.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataInicio", Target = "DATA_INICIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.UNIDADES_FEDERACAO_ICMS_PARTILHA", RelationPropertyName = "UNIDADES_FEDERACAO_ICMS_PARTILHA" });
            // CodigoTabela is the only map flagged IsKey, which matches its Key attribute and the
            // PrimaryKeys value on the class.
            entityMetadata_UNIDADES_FEDERACAO_ICMS_PARTILHA.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CodigoTabela", Target = "CODIGO_TABELA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.UNIDADES_FEDERACAO_ICMS_PARTILHA", RelationPropertyName = "UNIDADES_FEDERACAO_ICMS_PARTILHA" });
            entityMetadata_UNIDADES_FEDERACAO_ICMS_PARTILHA.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "FatorPartilhaDestino", Target = "FATOR_PARTILHA_DESTINO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.UNIDADES_FEDERACAO_ICMS_PARTILHA", RelationPropertyName = "UNIDADES_FEDERACAO_ICMS_PARTILHA" });
            entityMetadata_UNIDADES_FEDERACAO_ICMS_PARTILHA.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.UNIDADES_FEDERACAO_ICMS_PARTILHA", RelationPropertyName = "UNIDADES_FEDERACAO_ICMS_PARTILHA" });
            // Returns the same list the base call produced, now extended with this entity's entry
            // and property maps.
            return metaDataMaps;
        }
        
        /// <summary>
        /// Método de hook
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base class; property-specific reactions would go here, before
            // or after the base call.
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Método de hook, executado imediatamente após o objeto ser adicionado ao contexto de dados.
        /// </summary>
        public void OnAfterAdd()
        {

        }
        
        /// <summary>
        /// Método de hook, executado antes de um objeto ser deletado do contexto de dados.
        /// </summary>
        public void OnBeforeDelete()
        {

        }

        /// <summary>
        /// Modelo de controle de negócio do sistema do objeto, não é utilizado atualmente e preparado para houturas mudanças.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null whatever the object's state, so any caller must handle a
                // null business control.
                return null;
            }
        }
        #endregion
        #region Campos de estado do objeto reservados
        
        /// <summary>
        /// Armazena o estado da coluna Codigo Tabela no exato momento da leitura do objeto UnidadesFederacaoIcmsPartilha
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoTabelaStateRule
        {
            // State rules are not serialized (IgnoreDataMember and XmlIgnore), so they never cross
            // the wire with the column values.
            get
            {
                return this._CodigoTabelaStateRule;
            }
            set
            {
                // Unlike the column setters, there is no validation and no changing notification;
                // only RaisePropertyChanged runs, after the write.
                if (this._CodigoTabelaStateRule != value)
                {
                    this._CodigoTabelaStateRule = value;
                    this.RaisePropertyChanged("CodigoTabelaStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _CodigoTabelaStateRule;
        
        /// <summary>
        /// Armazena o estado da coluna Data Fim no exato momento da leitura do objeto UnidadesFederacaoIcmsPartilha
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataFimStateRule
        {
            get
            {
                return this._DataFimStateRule;
            }
            set
            {
                // The same early exit applies here: assigning the rule already held raises
                // nothing.
                if (this._DataFimStateRule != value)
                {
                    this._DataFimStateRule = value;
                    this.RaisePropertyChanged("DataFimStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _DataFimStateRule;
        
        /// <summary>
        /// Armazena o estado da coluna Data Inicio no exato momento da leitura do objeto UnidadesFederacaoIcmsPartilha
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataInicioStateRule
        {
            get
            {
                return this._DataInicioStateRule;
            }
            set
            {
                if (this._DataInicioStateRule != value)
                {
                    this._DataInicioStateRule = value;
                    this.RaisePropertyChanged("DataInicioStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _DataInicioStateRule;
        
        /// <summary>
        /// Armazena o estado da coluna Data Para Transferencia no exato momento da leitura do objeto UnidadesFederacaoIcmsPartilha
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    // Written before the notification, so handlers reading the property during the
                    // event already see the new rule.
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        
        /// <summary>
        /// Armazena o estado da coluna Fator Partilha Destino no exato momento da leitura do objeto UnidadesFederacaoIcmsPartilha
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FatorPartilhaDestinoStateRule
        {
            get
            {
                return this._FatorPartilhaDestinoStateRule;
            }
            set
            {
                if (this._FatorPartilhaDestinoStateRule != value)
                {
                    this._FatorPartilhaDestinoStateRule = value;
                    this.RaisePropertyChanged("FatorPartilhaDestinoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _FatorPartilhaDestinoStateRule;
        
        /// <summary>
        /// Armazena o estado da coluna FiltroRep no exato momento da leitura do objeto UnidadesFederacaoIcmsPartilha
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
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

        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        
        /// <summary>
        /// Armazena o estado da coluna TabelaRep no exato momento da leitura do objeto UnidadesFederacaoIcmsPartilha
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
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

        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        #endregion
        #region Campos Privados das Colunas

        /// <summary>
        /// A new instance starts with code 0, which is inside byte range but must still be set to a
        /// real table code before use.
        /// </summary>
        private byte _CodigoTabela;
        
        /// <summary>
        /// Holds DateTime.MinValue until assigned, since DateTime is a value type.
        /// </summary>
        private System.DateTime _DataFim;
        
        private System.DateTime _DataInicio;
        
        /// <summary>
        /// Null until assigned, which is valid for this optional column.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        
        /// <summary>
        /// Starts at 0m.
        /// </summary>
        private decimal _FatorPartilhaDestino;
        
        /// <summary>
        /// Starts null even though the property is marked required.
        /// </summary>
        private string _FiltroRep;
        
        private string _TabelaRep;
        #endregion

        #region Campos de validação dos filtros

        #endregion
        
        #region Métodos de hook da entidade
        
        /// <summary>
        /// Search hook that rewrites the query in place through the ref parameter. With no
        /// "Exporting" entry, or with CARGA true, the query comes back unchanged. Otherwise it is
        /// joined to a grouped subquery of LJ_ETL_REPOSITORIO. That keeps only entities whose code
        /// was logged for this table, matching VERSAO and created at or before DATA_HORA_CRIACAO,
        /// capped at PAGINACAO_TAKE distinct codes. The noAssociations argument is not used.
        /// </summary>
        public static void OnSearching(ref IQueryable<UnidadesFederacaoIcmsPartilha> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {            
            // Pulls the object context from the query's "Context" property; the as-cast yields
            // null for any other context type. The value is only used inside the export branch.
            Edms.ExtendedPOS9522 ExtendedDataBase = searchDefinition.GetPropertyValue("Context") as Edms.ExtendedPOS9522;
            // A null searchList short-circuits to null through ?., which leaves the query
            // unfiltered. Only the first entry named "Exporting" is read, and any others are
            // ignored.
            EntitySearch exportingSearch = searchList?.Where((EntitySearch e) => (e.EntityName == "Exporting")).FirstOrDefault();
            // These defaults matter only when no Exporting entry exists, and in that case neither
            // value is used.
            bool carga = false;
            int take = 0;
            if ((ObjectExtension.IsNullOrEmpty(exportingSearch) == false))
            {
                // Both values are read from index 1 of the Exporting entry; the casts expect CARGA
                // to hold a bool and PAGINACAO_TAKE an int.
                carga = ((bool)(exportingSearch.GetExpressionValue("CARGA", 1)));
                take = ((int)(exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1)));
            }
            // Repeats the earlier presence check so that the filter below runs only during an
            // export.
            if ((ObjectExtension.IsNullOrEmpty(exportingSearch) == false))
            {
                // When CARGA is true, the query is left as it was and every row is returned.
                if ((carga == false))
                {
                    // Repository entries created after this instant are excluded, which fixes the
                    // cutoff for this read.
                    DateTime dtHrLeituraRepositorio = ((DateTime)(exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1)));
                    // Only repository entries with exactly this VERSAO string take part.
                    String versao = ((String)(exportingSearch.GetExpressionValue("VERSAO", 1)));
                    // The subquery groups the repository rows by code and table, and the WHERE
                    // clause fixes the table. That gives one row per code, so the inner join never
                    // repeats an entity. Take(take) then caps the number of distinct codes, so a
                    // PAGINACAO_TAKE of 0 returns no rows. Entities whose code has no repository
                    // entry are dropped.
                    searchDefinition = (from entity0 in searchDefinition
                                        join entity1 in
                                      (from entityA0 in ExtendedDataBase.LJ_ETL_REPOSITORIO
                                       where ((((entityA0.TABELA == "UNIDADES_FEDERACAO_ICMS_PARTILHA") 
                                                    && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) 
                                                        && (entityA0.VERSAO == versao)))
                                       orderby entityA0.ID
                                       select entityA0).GroupBy((entityA0) => new
                                       {
                                           // Skips the 14 characters of "CODIGO_TABELA=" and takes
                                           // the next ten, the space-padded code. For example, a
                                           // FILTRO of the prefix plus nine spaces and "7" yields
                                           // nine spaces and "7".
                                           CODIGO_TABELA = entityA0.FILTRO.Substring(14, 10),
                                           TabelaRep = entityA0.TABELA
                                       }).Select(rg0 => new
                                       {
                                           CODIGO_TABELA = rg0.Key.CODIGO_TABELA,
                                           TABELA = rg0.Key.TabelaRep
                                       }).Take(take)
                                         on new
                                         {
                                             // Pads the entity's code to the same ten
                                             // right-aligned characters, so code 7 becomes nine
                                             // spaces and "7" and compares equal to the text cut
                                             // from FILTRO. A FILTRO written without this padding
                                             // would never match.
                                             CODIGO_TABELA = SqlFunctions.StringConvert((decimal)(entity0.CodigoTabela), 10, 0)
                                         } equals new
                                         {
                                             // The grouped code string from the repository side,
                                             // which is compared as text rather than as a number.
                                             CODIGO_TABELA = entity1.CODIGO_TABELA
                                         }
                                        select entity0);
                }
            }
        }

        #endregion
    }
    #endregion
}
