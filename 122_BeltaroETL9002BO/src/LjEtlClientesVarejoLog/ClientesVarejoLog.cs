/*
 * Models one row of the CLIENTES_VAREJO_LOG table as an entity whose composite key is the customer
 * code plus the change timestamp, and tells the persistence layer which column each property maps
 * to. A static search hook can narrow any query over these rows. It keeps only rows whose filter
 * and table pair appears in the ETL repository table for a given cut-off time and version, up to a
 * page of distinct pairs. Every data property setter runs in the same order: exit if the value is
 * unchanged, validate the new value, raise the changing notification, store, then raise the
 * changed notification. A parallel set of visual-state-rule properties only stores the value and
 * raises a plain property-changed event, and these properties are left out of both data-contract
 * and XML serialization.
 */
namespace Beltaro.ETL9002.BO.LjEtlClientesVarejoLog
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using SolsaDex.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;


    /// <summary>
    /// BO Clientes Varejo
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlClientesVarejoLogDomainService:LxStatusRegistro];CompositionHierarchy[ClientesVarejoLog];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CLIENTES_VAREJO_LOG];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "CLIENTES_VAREJO_LOG.CODIGO_CLIENTE,CLIENTES_VAREJO_LOG.DATA_ALTERACAO", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoCliente == null) _codigoCliente =  String.Empty;")]
    [DataContract(Name = "ClientesVarejoLog", IsReference = false)]
    public class ClientesVarejoLog : Entity
    {
        #region OverrideOnSearching

        /// <summary>
        /// OnSearching
        /// </summary>
        /// <param name="searchDefinition"></param>
        /// <param name="noAssociations"></param>
        /// <param name="searchList"></param>
        public static void OnSearching(ref IQueryable<ClientesVarejoLog> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The query's Context property is read by name and cast with as. A context of any
            // other type yields null here instead of an exception. Only the filtered branch below
            // uses ctx, so that branch needs a query built on this extended context type.
            var ctx = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;


            // Export parameters arrive as a search entry named Exporting. FirstOrDefault leaves
            // this null when no such entry exists, and that is how the method tells a plain search
            // from an export read. When several entries share the name, only the first one counts.
            EntitySearch exportando = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // These defaults apply when there is no Exporting entry: no load flag and a page size
            // of zero. They are read only inside the filtered branch, and that branch cannot run
            // without the entry, which also sets take_paginacao. So this zero never reaches Take.
            bool exportingStatus = false;
            int take_paginacao = 0;
            if (!exportando.IsNullOrEmpty())
            {
                // Both values are unboxed with direct casts, so the entry must carry CARGA as a
                // bool and PAGINACAO_TAKE as an int. A null value throws NullReferenceException
                // and a value of another type throws InvalidCastException, in both cases before
                // any filtering starts.
                exportingStatus = (Boolean)exportando.GetExpressionValue("CARGA");
                // PAGINACAO_TAKE becomes the Take count in the join below. It limits the number of
                // distinct repository pairs, not the number of log rows, so a single pair can
                // still return many log rows.
                take_paginacao = (int)exportando.GetExpressionValue("PAGINACAO_TAKE");
            }
            

            // Filtering runs only on an export read whose CARGA flag is false. With CARGA true, or
            // with no Exporting entry at all, the ref parameter is left exactly as it came in, so
            // the caller's base query selects every row it would have selected anyway.
            if (!exportando.IsNullOrEmpty() && !exportingStatus)
            {
                //Filtros de repositorio
                DateTime dtHrLeituraRepositorio = (DateTime)exportando.GetExpressionValue("DATA_HORA_CRIACAO");
                // VERSAO uses a reference conversion, so a missing value gives null rather than
                // throwing. The DATA_HORA_CRIACAO line above unboxes a DateTime and throws if that
                // value is missing.
                var versao = (string)exportando.GetExpressionValue("VERSAO");

                // Inner join against the repository table. Repository rows for this table that
                // were created at or before the cut-off and carry the same version are grouped
                // into distinct (FILTRO, TABELA) pairs, and Take keeps at most take_paginacao of
                // them. A log row survives only when its FiltroRep and TabelaRep equal a kept
                // pair. Both join keys are anonymous types with matching member names and types,
                // which the join needs for the keys to compare equal. Example: filters A, A, B, C
                // with a page size of 2 give three pairs and Take keeps two of them. A page size
                // of 0 returns nothing.
                searchDefinition = (from  clientesVarejoLog in searchDefinition
                join lj_etl_repositorio in ctx.LJ_ETL_REPOSITORIO
                    .Where(entityA0 => (entityA0.TABELA == "CLIENTES_VAREJO_LOG")
                    && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)
                    && (entityA0.VERSAO == versao) )
                    .OrderBy(entityA0 => entityA0.ID)
                    .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                    .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(take_paginacao)
                    on new { clientesVarejoLog.FiltroRep, clientesVarejoLog.TabelaRep } equals new { FiltroRep = lj_etl_repositorio.FILTRO, TabelaRep = lj_etl_repositorio.TABELA }
                    where lj_etl_repositorio.TABELA == clientesVarejoLog.TabelaRep
                    select clientesVarejoLog);
            }
        }
        #endregion

        #region Code for Model Entity ClientesVarejoLog
        #region Model's Variables
        /// <summary>
        /// Backing fields for the data properties below. The CodigoCliente getter normalizes its
        /// own field; apart from that, the code here changes these fields only inside their
        /// setters, after the equality check and validation.
        /// </summary>
        private string _Bairro;
        private string _Cep;
        private string _Cidade;
        private string _ClienteVarejo;
        /// <summary>
        /// May hold null until the first read, because the CodigoCliente getter is what replaces
        /// null or empty with an empty string.
        /// </summary>
        private string _CodigoCliente;
        private string _Complemento;
        private string _CpfCgc;
        /// <summary>
        /// This field is non-nullable, so an entity whose DataAlteracao was never set holds
        /// DateTime.MinValue. That default still counts as half of the composite key.
        /// </summary>
        private System.DateTime _DataAlteracao;
        /// <summary>
        /// Nullable, unlike DataAlteracao, so a missing transfer date is a distinct null state
        /// rather than a sentinel date.
        /// </summary>
        private Nullable<System.DateTime> _DataParaTransferencia;
        private string _Ddd;
        private string _Email;
        private string _Endereco;
        /// <summary>
        /// Nullable int, so null and 0 are different values. The lifted != in the setter treats a
        /// change between them as a real change.
        /// </summary>
        private Nullable<int> _LxStatusClienteLog;
        private string _Numero;
        private string _Pais;
        /// <summary>
        /// Three states: true, false, and null. The setter's lifted comparison keeps null distinct
        /// from false.
        /// </summary>
        private Nullable<bool> _PfPj;
        private string _RgIe;
        private string _Telefone;
        private string _TipoLogradouro;
        private string _Uf;
        /// <summary>
        /// FiltroRep and TabelaRep back the two join keys used in OnSearching. Neither appears
        /// among the column maps added in CreateMetaDataMaps.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
		/// <summary>
		/// One state-rule backing field per data property. Their properties assign these fields
		/// without validation and raise only a plain property-changed event.
		/// </summary>
		private VisualStateRule _BairroStateRule;
		private VisualStateRule _CepStateRule;
		private VisualStateRule _CidadeStateRule;
		private VisualStateRule _ClienteVarejoStateRule;
		private VisualStateRule _CodigoClienteStateRule;
		private VisualStateRule _ComplementoStateRule;
		private VisualStateRule _CpfCgcStateRule;
		private VisualStateRule _DataAlteracaoStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _DddStateRule;
		private VisualStateRule _EmailStateRule;
		private VisualStateRule _EnderecoStateRule;
		private VisualStateRule _LxStatusClienteLogStateRule;
		private VisualStateRule _NumeroStateRule;
		private VisualStateRule _PaisStateRule;
		private VisualStateRule _PfPjStateRule;
		private VisualStateRule _RgIeStateRule;
		private VisualStateRule _TelefoneStateRule;
		private VisualStateRule _TipoLogradouroStateRule;
		private VisualStateRule _UfStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;
        #endregion

        #region Actions for Model Entity ClientesVarejoLog

        /// <summary>
        /// On After Add
        /// </summary>
        public void OnAfterAdd()
        {
            
        }
        
        /// <summary>
        /// On Before Delete
        /// </summary>
        public void OnBeforeDelete()
        {
            
        }
        #endregion

        #region Business Control Component Overrides

        /// <summary>
        /// Control object for business specific features.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null. Any caller reading BusinessControl gets no control object and
            // has to handle the null itself.
            get { return null; }
        }
        #endregion

        #region Metadata Map
        /// <summary>
        /// Obtém um ou mais "Data Map" que representam o mapa relacional dos campos que será usado para realização das operações de persistência no "EntityAdpater".
        /// </summary>
        /// <returns>Lista de "Data Maps"</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps the base entity supplies, so the method returns those maps
            // alongside this table's entry.
            var meta = base.CreateMetaDataMaps();
            // Finds this table's entry by its qualified entity set name. If several entries share
            // that name, only the first one receives the property maps below.
            var ret = meta.Where(e => e.QualifiedEntitySetName == "POS9531.CLIENTES_VAREJO_LOG").FirstOrDefault();
            // When the base supplies no entry for this table, a new one is created and added here,
            // so the property maps below always have a target.
            if (ret == null)
            {
                // CheckExistence is false, the EDM type is the generated CLIENTES_VAREJO_LOG
                // class, and the set name is the same literal used in the lookup above.
                ret = new EdmEntityMetaData
                    {
                        CheckExistence = false,
                        EdmEntityType = typeof(CLIENTES_VAREJO_LOG),
                        QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO_LOG"
                    };
                // The entry is added to the list before it is filled. The maps below are appended
                // to this same object, so the returned list sees them.
                meta.Add(ret);
            }
              
            
            
            // Each map links an entity property (Source) to a table column (Target); for example,
            // Uf pairs with the UF column. Maps are appended with Add, so anything the entry
            // already held stays in front of them.
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="Uf", Target="UF", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            // Cep maps to CEP. Like every non-key map here, it is flagged neither as a key nor as
            // a foreign key.
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="Cep", Target="CEP", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="Ddd", Target="DDD", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="Pais", Target="PAIS", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="Email", Target="EMAIL", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            // A map holds only names and flags, not the property type. PfPj, a nullable bool, is
            // therefore mapped in exactly the same shape as the string columns.
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="PfPj", Target="PF_PJ", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="RgIe", Target="RG_IE", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="Bairro", Target="BAIRRO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="Cidade", Target="CIDADE", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="Numero", Target="NUMERO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            // CpfCgc maps to CPF_CGC. The property name and the column name differ only in casing
            // and underscores, and the same naming pattern holds for every map in this method.
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="CpfCgc", Target="CPF_CGC", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="Endereco", Target="ENDERECO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="Telefone", Target="TELEFONE", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="Complemento", Target="COMPLEMENTO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            // ClienteVarejo is required at the property level, but its map is still flagged IsKey
            // false. Being required does not make a column part of the key.
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="ClienteVarejo", Target="CLIENTE_VAREJO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            // CodigoCliente is the first of two key maps and, unlike the others, sets
            // TargetKeyName to an empty string. Together with DataAlteracao it matches the
            // PrimaryKeys listed on the publication view attribute, so one customer code can
            // appear in many log rows that differ only by change time.
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="CodigoCliente", Target="CODIGO_CLIENTE", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            // DataAlteracao completes the composite key. Two log rows for the same customer with
            // an identical DataAlteracao value would have the same key.
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="DataAlteracao", Target="DATA_ALTERACAO", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="TipoLogradouro", Target="TIPO_LOGRADOURO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            // LxStatusClienteLog, the nullable int property, maps to LX_STATUS_CLIENTE_LOG with
            // the same non-key flags as the text columns.
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="LxStatusClienteLog", Target="LX_STATUS_CLIENTE_LOG", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
        
            // This is the twentieth and last map. Only the twenty data properties get column maps
            // here; FiltroRep and TabelaRep get none.
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
                {Source="DataParaTransferencia", Target="DATA_PARA_TRANSFERENCIA", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CLIENTES_VAREJO_LOG", RelationPropertyName="CLIENTES_VAREJO_LOG"}
            );
            
            // Returns the whole list, not just this table's entry, so callers receive the base
            // maps plus the entry filled above.
            return meta;
        }
        #endregion
        #region Model's Properties
        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.BAIRRO]")]
        [XmlAttribute()]//1
		[DataMember(Name = "Bairro", EmitDefaultValue=true)]
        [BeltaroStringLength(35)]
		[Display(GroupName="", Description="", Name="Bairro", ResourceType=null, Order=1, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.BAIRRO")]
        public string Bairro
        {
            get
            {
                return _Bairro;
            }
            set
            {
                // Every data setter follows this pattern. An unchanged value exits early, with no
                // validation and no events. Otherwise ValidateProperty sees the new value first,
                // the changing notification fires while the field still holds the old value, and
                // the changed notification fires after the store. If the assignment moved earlier,
                // changing-listeners would see the new value instead of the old one.
                if (_Bairro != value)
                {
                    ValidateProperty("Bairro", value);
                    RaiseDataMemberChanging("Bairro");
                    _Bairro = value;
                	RaiseDataMemberChanged("Bairro");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.CEP]")]
        [XmlAttribute()]//2
		[DataMember(Name = "Cep", EmitDefaultValue=true)]
        [BeltaroStringLength(9)]
		[Display(GroupName="", Description="", Name="Cep", ResourceType=null, Order=2, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.CEP")]
        public string Cep
        {
            get
            {
                return _Cep;
            }
            set
            {
                // String != compares contents ordinally. So "01000-000" replacing "01000000"
                // counts as a change and runs validation and both events, while assigning an equal
                // string does nothing.
                if (_Cep != value)
                {
                    ValidateProperty("Cep", value);
                    RaiseDataMemberChanging("Cep");
                    _Cep = value;
                	RaiseDataMemberChanged("Cep");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.CIDADE]")]
        [XmlAttribute()]//3
		[DataMember(Name = "Cidade", EmitDefaultValue=true)]
        [BeltaroStringLength(35)]
		[Display(GroupName="", Description="", Name="Cidade", ResourceType=null, Order=3, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.CIDADE")]
        public string Cidade
        {
            get
            {
                return _Cidade;
            }
            set
            {
                if (_Cidade != value)
                {
                    // The setter does not trim or change case before validating and storing.
                    // Validation and listeners get exactly the text that was assigned.
                    ValidateProperty("Cidade", value);
                    RaiseDataMemberChanging("Cidade");
                    _Cidade = value;
                	RaiseDataMemberChanged("Cidade");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.CLIENTE_VAREJO]")]
        [XmlAttribute()]//4
		[DataMember(IsRequired = true, Name = "ClienteVarejo", EmitDefaultValue=true)]
        [BeltaroStringLength(40)]
		[Display(GroupName="", Description="", Name="Cliente Varejo", ResourceType=null, Order=4, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.CLIENTE_VAREJO")]
        public string ClienteVarejo
        {
            get
            {
                return _ClienteVarejo;
            }
            set
            {
                // ClienteVarejo is required for validation and also for data-contract
                // deserialization, where a payload without it fails to deserialize. Assigning null
                // when the field is already null exits here with no validation.
                if (_ClienteVarejo != value)
                {
                    ValidateProperty("ClienteVarejo", value);
                    RaiseDataMemberChanging("ClienteVarejo");
                    _ClienteVarejo = value;
                	RaiseDataMemberChanged("ClienteVarejo");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.CODIGO_CLIENTE]")]
        [BeltaroStringLength(14)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.CODIGO_CLIENTE")]
		[Display(GroupName="", Description="", Name="Codigo Cliente", ResourceType=null, Order=5, AutoGenerateField=true)]
		[DataMember(IsRequired = true, Name = "CodigoCliente", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[RoundtripOriginal]
		[Editable(true)]
		[XmlAttribute()]//5
        [Key]
        public string CodigoCliente
        {
            get
            {
				// Reading normalizes a null or empty field to an empty string and stores it
				// without raising any event, so the key never reads back as null. Example: a new
				// entity first reads back "", and its field then holds "". The client-side
				// GetIdentity snippet declared on the class does the same kind of defaulting.
				if(_CodigoCliente.IsNullOrEmpty())
				{
					_CodigoCliente = string.Empty;
				}
                return _CodigoCliente;
            }
            set
            {
                // The comparison uses the raw field. If the getter has not run yet, setting ""
                // over a null field still counts as a change and raises events; after one read,
                // the same assignment does nothing.
                if (_CodigoCliente != value)
                {
                    ValidateProperty("CodigoCliente", value);
                    RaiseDataMemberChanging("CodigoCliente");
                    _CodigoCliente = value;
                	RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.COMPLEMENTO]")]
        [XmlAttribute()]//6
		[DataMember(Name = "Complemento", EmitDefaultValue=true)]
        [BeltaroStringLength(20)]
		[Display(GroupName="", Description="", Name="Complemento", ResourceType=null, Order=6, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.COMPLEMENTO")]
        public string Complemento
        {
            get
            {
                return _Complemento;
            }
            set
            {
                // Complemento is declared with a 20-character limit. This setter does not
                // truncate; it only compares, validates and stores what it receives.
                if (_Complemento != value)
                {
                    ValidateProperty("Complemento", value);
                    RaiseDataMemberChanging("Complemento");
                    _Complemento = value;
                	RaiseDataMemberChanged("Complemento");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.CPF_CGC]")]
        [XmlAttribute()]//7
		[DataMember(Name = "CpfCgc", EmitDefaultValue=true)]
        [BeltaroStringLength(19)]
		[Display(GroupName="", Description="", Name="Cpf Cgc", ResourceType=null, Order=7, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.CPF_CGC")]
        public string CpfCgc
        {
            get
            {
                return _CpfCgc;
            }
            set
            {
                // CpfCgc shares the 19-character limit with RgIe. Its metadata declares no mask,
                // so any punctuation is stored as given.
                if (_CpfCgc != value)
                {
                    ValidateProperty("CpfCgc", value);
                    RaiseDataMemberChanging("CpfCgc");
                    _CpfCgc = value;
                	RaiseDataMemberChanged("CpfCgc");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.DATA_ALTERACAO]")]
        [Key]
        [DataMember(IsRequired = true, Name = "DataAlteracao", EmitDefaultValue=true)]
		[Display(GroupName="", Description="", Name="Data Alteracao", ResourceType=null, Order=8, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.DATA_ALTERACAO")]
		[XmlAttribute()]//8
        public System.DateTime DataAlteracao
        {
            get
            {
                return _DataAlteracao;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. Replacing a local time with a
                // UTC value that has the same ticks is therefore treated as no change and raises
                // nothing.
                if (_DataAlteracao != value)
                {
                    ValidateProperty("DataAlteracao", value);
                    RaiseDataMemberChanging("DataAlteracao");
                    _DataAlteracao = value;
                	RaiseDataMemberChanged("DataAlteracao");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue=true)]
		[Display(GroupName="", Description="", Name="Data Para Transferencia", ResourceType=null, Order=9, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.DATA_PARA_TRANSFERENCIA")]
		[XmlAttribute()]//9
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Lifted comparison on nullable dates: null to null is no change, null to any date
                // is a change, and two dates compare by ticks as above.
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
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.DDD]")]
        [DataMember(Name = "Ddd", EmitDefaultValue=true)]
        [BeltaroStringLength(4)]
		[Display(GroupName="", Description="", Name="Ddd", ResourceType=null, Order=10, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.DDD")]
		[XmlAttribute()]//10
        public string Ddd
        {
            get
            {
                return _Ddd;
            }
            set
            {
                // Ddd holds up to 4 characters and Telefone up to 10. Both are strings, so leading
                // zeros are kept.
                if (_Ddd != value)
                {
                    ValidateProperty("Ddd", value);
                    RaiseDataMemberChanging("Ddd");
                    _Ddd = value;
                	RaiseDataMemberChanged("Ddd");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.EMAIL]")]
        [DataMember(Name = "Email", EmitDefaultValue=true)]
        [BeltaroStringLength(100)]
		[Display(GroupName="", Description="", Name="Email", ResourceType=null, Order=11, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.EMAIL")]
		[XmlAttribute()]//11
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                // Email has a 100-character limit, the widest of the strings here. This setter
                // itself checks no format; any check would come from ValidateProperty.
                if (_Email != value)
                {
                    ValidateProperty("Email", value);
                    RaiseDataMemberChanging("Email");
                    _Email = value;
                	RaiseDataMemberChanged("Email");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.ENDERECO]")]
        [XmlAttribute()]//12
		[DataMember(Name = "Endereco", EmitDefaultValue=true)]
        [BeltaroStringLength(90)]
		[Display(GroupName="", Description="", Name="Endereco", ResourceType=null, Order=12, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.ENDERECO")]
        public string Endereco
        {
            get
            {
                return _Endereco;
            }
            set
            {
                // Endereco has a 90-character limit. An address is split across TipoLogradouro,
                // Endereco, Numero, Complemento, Bairro, Cidade, Uf, Cep and Pais, each with its
                // own setter, so updating a full address raises one pair of events per part that
                // changed.
                if (_Endereco != value)
                {
                    ValidateProperty("Endereco", value);
                    RaiseDataMemberChanging("Endereco");
                    _Endereco = value;
                	RaiseDataMemberChanged("Endereco");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.LX_STATUS_CLIENTE_LOG]")]
        [DataMember(Name = "LxStatusClienteLog", EmitDefaultValue=true)]
		[Display(GroupName="", Description="", Name="Lx Status Cliente Log", ResourceType=null, Order=13, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.LX_STATUS_CLIENTE_LOG")]
		[XmlAttribute()]//13
        public Nullable<int> LxStatusClienteLog
        {
            get
            {
                return _LxStatusClienteLog;
            }
            set
            {
                // Lifted != on int?: changing null to 0 raises events, while 0 to 0 or null to
                // null does not.
                if (_LxStatusClienteLog != value)
                {
                    ValidateProperty("LxStatusClienteLog", value);
                    RaiseDataMemberChanging("LxStatusClienteLog");
                    _LxStatusClienteLog = value;
                	RaiseDataMemberChanged("LxStatusClienteLog");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.NUMERO]")]
        [DataMember(Name = "Numero", EmitDefaultValue=true)]
        [BeltaroStringLength(10)]
		[Display(GroupName="", Description="", Name="Numero", ResourceType=null, Order=14, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.NUMERO")]
		[XmlAttribute()]//14
        public string Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                // Numero is a string of up to 10 characters, so non-numeric values such as "12A"
                // can be stored.
                if (_Numero != value)
                {
                    ValidateProperty("Numero", value);
                    RaiseDataMemberChanging("Numero");
                    _Numero = value;
                	RaiseDataMemberChanged("Numero");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.PAIS]")]
        [XmlAttribute()]//15
		[DataMember(Name = "Pais", EmitDefaultValue=true)]
        [BeltaroStringLength(35)]
		[Display(GroupName="", Description="", Name="Pais", ResourceType=null, Order=15, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.PAIS")]
        public string Pais
        {
            get
            {
                return _Pais;
            }
            set
            {
                if (_Pais != value)
                {
                    ValidateProperty("Pais", value);
                    RaiseDataMemberChanging("Pais");
                    _Pais = value;
                	RaiseDataMemberChanged("Pais");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.PF_PJ]")]
        [DataMember(Name = "PfPj", EmitDefaultValue=true)]
		[Display(GroupName="", Description="", Name="Pf Pj", ResourceType=null, Order=16, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.PF_PJ")]
		[XmlAttribute()]//16
        public Nullable<bool> PfPj
        {
            get
            {
                return _PfPj;
            }
            set
            {
                // Lifted != on bool?: false and null are different values, so clearing a false
                // flag to null runs the full validation and event sequence.
                if (_PfPj != value)
                {
                    ValidateProperty("PfPj", value);
                    RaiseDataMemberChanging("PfPj");
                    _PfPj = value;
                	RaiseDataMemberChanged("PfPj");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.RG_IE]")]
        [XmlAttribute()]//17
		[DataMember(Name = "RgIe", EmitDefaultValue=true)]
        [BeltaroStringLength(19)]
		[Display(GroupName="", Description="", Name="Rg Ie", ResourceType=null, Order=17, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.RG_IE")]
        public string RgIe
        {
            get
            {
                return _RgIe;
            }
            set
            {
                if (_RgIe != value)
                {
                    ValidateProperty("RgIe", value);
                    RaiseDataMemberChanging("RgIe");
                    _RgIe = value;
                	RaiseDataMemberChanged("RgIe");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.TELEFONE]")]
        [XmlAttribute()]//18
		[DataMember(Name = "Telefone", EmitDefaultValue=true)]
        [BeltaroStringLength(10)]
		[Display(GroupName="", Description="", Name="Telefone", ResourceType=null, Order=18, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.TELEFONE")]
        public string Telefone
        {
            get
            {
                return _Telefone;
            }
            set
            {
                if (_Telefone != value)
                {
                    ValidateProperty("Telefone", value);
                    RaiseDataMemberChanging("Telefone");
                    _Telefone = value;
                	RaiseDataMemberChanged("Telefone");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.TIPO_LOGRADOURO]")]
        [BeltaroStringLength(10)]
		[Display(GroupName="", Description="", Name="Tipo Logradouro", ResourceType=null, Order=19, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.TIPO_LOGRADOURO")]
		[DataMember(Name = "TipoLogradouro", EmitDefaultValue=true)]
		[XmlAttribute()]//19
        public string TipoLogradouro
        {
            get
            {
                return _TipoLogradouro;
            }
            set
            {
                if (_TipoLogradouro != value)
                {
                    ValidateProperty("TipoLogradouro", value);
                    RaiseDataMemberChanging("TipoLogradouro");
                    _TipoLogradouro = value;
                	RaiseDataMemberChanged("TipoLogradouro");
                }
            }
        }

        /// <summary>
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO_LOG.UF]")]
        [DataMember(Name = "Uf", EmitDefaultValue=true)]
        [BeltaroStringLength(2)]
		[Display(GroupName="", Description="", Name="Uf", ResourceType=null, Order=20, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CLIENTES_VAREJO_LOG.UF")]
		[XmlAttribute()]//20
        public string Uf
        {
            get
            {
                return _Uf;
            }
            set
            {
                // Uf is limited to 2 characters. As with every string here, an empty string and
                // null are different values in this comparison.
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
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
        [XmlAttribute()]//0
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue=true)]
		[Display(GroupName="", Description="", Name="", ResourceType=null, Order=0, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"\"")]
        public string FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                // FiltroRep is required and is one half of the join key that OnSearching matches
                // against the repository FILTRO column. Its metadata excludes it as a filter and
                // gives it an empty display name.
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
        ///  Não Documentado
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CLIENTES_VAREJO_LOG']")]
        [XmlAttribute()]//0
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue=true)]
		[Display(GroupName="", Description="", Name="", ResourceType=null, Order=0, AutoGenerateField=true)]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"CLIENTES_VAREJO_LOG\"")]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                // TabelaRep is compared against the repository TABELA column, which OnSearching
                // also restricts to CLIENTES_VAREJO_LOG. So only rows whose TabelaRep equals
                // exactly that text can survive the filtered search.
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                	RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
		#endregion

		#region Property State Rules
		/// <summary>
		/// The state-rule properties are excluded from data-contract and XML serialization, so they
		/// live only on the in-memory object. On a change, each setter stores the value and raises
		/// RaisePropertyChanged. It skips ValidateProperty and the changing/changed data-member
		/// pair used by the data properties.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule BairroStateRule
		{
			get
			{
				return _BairroStateRule;
			}
			set
			{
				if (_BairroStateRule != value)
				{
					_BairroStateRule = value;
					RaisePropertyChanged("BairroStateRule");
				}
			}
		}
		/// <summary>
		/// Assigning a value that compares equal to the current one raises nothing. Any other value
		/// raises exactly one event, carrying the name CepStateRule.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CepStateRule
		{
			get
			{
				return _CepStateRule;
			}
			set
			{
				if (_CepStateRule != value)
				{
					_CepStateRule = value;
					RaisePropertyChanged("CepStateRule");
				}
			}
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CidadeStateRule
		{
			get
			{
				return _CidadeStateRule;
			}
			set
			{
				if (_CidadeStateRule != value)
				{
					_CidadeStateRule = value;
					RaisePropertyChanged("CidadeStateRule");
				}
			}
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ClienteVarejoStateRule
		{
			get
			{
				return _ClienteVarejoStateRule;
			}
			set
			{
				if (_ClienteVarejoStateRule != value)
				{
					_ClienteVarejoStateRule = value;
					RaisePropertyChanged("ClienteVarejoStateRule");
				}
			}
		}
		/// <summary>
		/// Unlike the CodigoCliente getter, this getter applies no default, so a rule that was
		/// never assigned reads back as null.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodigoClienteStateRule
		{
			get
			{
				return _CodigoClienteStateRule;
			}
			set
			{
				if (_CodigoClienteStateRule != value)
				{
					_CodigoClienteStateRule = value;
					RaisePropertyChanged("CodigoClienteStateRule");
				}
			}
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ComplementoStateRule
		{
			get
			{
				return _ComplementoStateRule;
			}
			set
			{
				if (_ComplementoStateRule != value)
				{
					_ComplementoStateRule = value;
					RaisePropertyChanged("ComplementoStateRule");
				}
			}
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CpfCgcStateRule
		{
			get
			{
				return _CpfCgcStateRule;
			}
			set
			{
				if (_CpfCgcStateRule != value)
				{
					_CpfCgcStateRule = value;
					RaisePropertyChanged("CpfCgcStateRule");
				}
			}
		}
		/// <summary>
		/// The event name passed here must match the property name exactly for name-based listeners
		/// to react, and each state rule passes its own name.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataAlteracaoStateRule
		{
			get
			{
				return _DataAlteracaoStateRule;
			}
			set
			{
				if (_DataAlteracaoStateRule != value)
				{
					_DataAlteracaoStateRule = value;
					RaisePropertyChanged("DataAlteracaoStateRule");
				}
			}
		}
		[IgnoreDataMember]
		[XmlIgnore]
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
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DddStateRule
		{
			get
			{
				return _DddStateRule;
			}
			set
			{
				if (_DddStateRule != value)
				{
					_DddStateRule = value;
					RaisePropertyChanged("DddStateRule");
				}
			}
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule EmailStateRule
		{
			get
			{
				return _EmailStateRule;
			}
			set
			{
				if (_EmailStateRule != value)
				{
					_EmailStateRule = value;
					RaisePropertyChanged("EmailStateRule");
				}
			}
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule EnderecoStateRule
		{
			get
			{
				return _EnderecoStateRule;
			}
			set
			{
				if (_EnderecoStateRule != value)
				{
					_EnderecoStateRule = value;
					RaisePropertyChanged("EnderecoStateRule");
				}
			}
		}
		/// <summary>
		/// This rule belongs to the nullable int status property. The rule itself is stored as an
		/// object reference, whatever the data property's type.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LxStatusClienteLogStateRule
		{
			get
			{
				return _LxStatusClienteLogStateRule;
			}
			set
			{
				if (_LxStatusClienteLogStateRule != value)
				{
					_LxStatusClienteLogStateRule = value;
					RaisePropertyChanged("LxStatusClienteLogStateRule");
				}
			}
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NumeroStateRule
		{
			get
			{
				return _NumeroStateRule;
			}
			set
			{
				if (_NumeroStateRule != value)
				{
					_NumeroStateRule = value;
					RaisePropertyChanged("NumeroStateRule");
				}
			}
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule PaisStateRule
		{
			get
			{
				return _PaisStateRule;
			}
			set
			{
				if (_PaisStateRule != value)
				{
					_PaisStateRule = value;
					RaisePropertyChanged("PaisStateRule");
				}
			}
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule PfPjStateRule
		{
			get
			{
				return _PfPjStateRule;
			}
			set
			{
				if (_PfPjStateRule != value)
				{
					_PfPjStateRule = value;
					RaisePropertyChanged("PfPjStateRule");
				}
			}
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule RgIeStateRule
		{
			get
			{
				return _RgIeStateRule;
			}
			set
			{
				if (_RgIeStateRule != value)
				{
					_RgIeStateRule = value;
					RaisePropertyChanged("RgIeStateRule");
				}
			}
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TelefoneStateRule
		{
			get
			{
				return _TelefoneStateRule;
			}
			set
			{
				if (_TelefoneStateRule != value)
				{
					_TelefoneStateRule = value;
					RaisePropertyChanged("TelefoneStateRule");
				}
			}
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TipoLogradouroStateRule
		{
			get
			{
				return _TipoLogradouroStateRule;
			}
			set
			{
				if (_TipoLogradouroStateRule != value)
				{
					_TipoLogradouroStateRule = value;
					RaisePropertyChanged("TipoLogradouroStateRule");
				}
			}
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule UfStateRule
		{
			get
			{
				return _UfStateRule;
			}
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
		/// FiltroRep and TabelaRep have state rules too, even though their data properties are
		/// excluded as filters and have empty display names.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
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
		[IgnoreDataMember]
		[XmlIgnore]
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
		#endregion
        #endregion

        /// <summary>
        /// Overrides the notification hook only to hand every event straight to the base
        /// implementation. Removing the base call would skip whatever the base does for each
        /// property change.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {

            base.OnPropertyChanged(e);
        }
    }
}
