/*
 * Represents one row of PARAMETROS_LOJA_TERMINAL, a parameter value held per branch code and
 * terminal, and decides which rows take part in replication. The three key properties
 * (CodigoFilial, Parametro, Terminal) and the data properties all go through setters that validate
 * the new value and raise changing and changed notifications, but only when the value really
 * differs. CreateMetaDataMaps ties six of these properties to table columns. When an "Exporting"
 * search entry is present, OnSearching narrows the entity query: first to parameters flagged for
 * sending, then, for non-full loads, to a page of pending repository rows. OnReplicationImporting
 * discards incoming rows whose parameter has no row in PARAMETROS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9001.BO.LjEtlParametrosLojasTerminal
{
    /// <summary>
    /// Define ParametrosLojaTerminal entity class.
    /// </summary>
    [Serializable]
    [DataContractAttribute(IsReference = false, Name = "ParametrosLojaTerminal")]
    [BeltaroPublicationView(PrimaryKeys = "PARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL,PARAMETROS_LOJA_TERMINAL.PARAMETRO,PARAMETROS_LOJA_TERMINAL.TERMINAL", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_parametro == null) _parametro =  String.Empty;
            if (_terminal == null) _terminal =  String.Empty;")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlParametrosLojasTerminalDomainService:LxStatusParametro];CompositionHierarchy[ParametrosLojaTerminal];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PARAMETROS_LOJA_TERMINAL];EdmParentEntityName[];IsIQueryable[true]")]
    public class ParametrosLojaTerminal : Entity
    {
        #region Properties
        /// <summary>
        /// Backing field for the first of the three key parts. The attributes limit it to 6
        /// characters and mark it required.
        /// </summary>
        private string _CodigoFilial;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL")]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {            
            get
            {
                // When IsNullOrEmpty reports the field null or empty, the getter stores
                // String.Empty and returns that. Callers reading the key never see null, but this
                // write skips ValidateProperty and the change notifications.
                if (_CodigoFilial.IsNullOrEmpty()) { _CodigoFilial =  String.Empty; }
                return _CodigoFilial;
            }
            set
            {
                // Assigning a value equal to the current one does nothing, so no validation runs
                // and no events are raised. Otherwise the order is fixed: validate, raise
                // changing, store, raise changed. Listeners on the changing event still see the
                // old value.
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Nullable date with no length limit. Its getter returns the field as it is, so null means
        /// no transfer date has been set.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.DATA_PARA_TRANSFERENCIA")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {            
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // The comparison of two DateTime? values is lifted. Null against null counts as
                // equal and raises nothing. Null against any date counts as a change.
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
        /// Backing field for the second key part, limited to 25 characters. OnSearching and
        /// OnReplicationImporting compare this value against PARAMETROS.PARAMETRO.
        /// </summary>
        private string _Parametro;
        [Key()]
        [DataMember(IsRequired = true, Name = "Parametro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Parametro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.PARAMETRO")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.PARAMETRO]")]
        public string Parametro
        {            
            get
            {
                // This normalization works like the one in CodigoFilial. An unset parameter reads
                // as String.Empty, and OnReplicationImporting then looks up a PARAMETROS row with
                // that empty name.
                if (_Parametro.IsNullOrEmpty()) { _Parametro =  String.Empty; }
                return _Parametro;
            }
            set
            {
                if (_Parametro != value)
                {
                    ValidateProperty("Parametro", value);
                    RaiseDataMemberChanging("Parametro");
                    _Parametro = value;
                    RaiseDataMemberChanged("Parametro");
                }
            }
        }

        /// <summary>
        /// A plain bool, so it reads false until it is assigned. Its setter still validates and
        /// raises events only on a real change.
        /// </summary>
        private bool _PermiteAlterarNoTerminal;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.PERMITE_ALTERAR_NO_TERMINAL")]
        [DataMember(IsRequired = true, Name = "PermiteAlterarNoTerminal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Permite Alterar No Terminal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.PERMITE_ALTERAR_NO_TERMINAL]")]
        public bool PermiteAlterarNoTerminal
        {            
            get
            {
                return _PermiteAlterarNoTerminal;
            }
            set
            {
                if (_PermiteAlterarNoTerminal != value)
                {
                    ValidateProperty("PermiteAlterarNoTerminal", value);
                    RaiseDataMemberChanging("PermiteAlterarNoTerminal");
                    _PermiteAlterarNoTerminal = value;
                    RaiseDataMemberChanged("PermiteAlterarNoTerminal");
                }
            }
        }

        /// <summary>
        /// Backing field for the third key part, limited to 3 characters by its attribute.
        /// </summary>
        private string _Terminal;
        [DataMember(IsRequired = true, Name = "Terminal", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.TERMINAL")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Terminal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(3)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.TERMINAL]")]
        public string Terminal
        {            
            get
            {
                // An unset terminal reads as String.Empty, the same way the other two key getters
                // behave. Together they keep every key part non-null for comparisons.
                if (_Terminal.IsNullOrEmpty()) { _Terminal =  String.Empty; }
                return _Terminal;
            }
            set
            {
                if (_Terminal != value)
                {
                    ValidateProperty("Terminal", value);
                    RaiseDataMemberChanging("Terminal");
                    _Terminal = value;
                    RaiseDataMemberChanged("Terminal");
                }
            }
        }

        /// <summary>
        /// Backing field for the stored parameter value, limited to 100 characters.
        /// </summary>
        private string _ValorAtual;
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "ValorAtual", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.VALOR_ATUAL")]
        [Display(Name = "Valor Atual", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.VALOR_ATUAL]")]
        public string ValorAtual
        {            
            get
            {
                // Unlike the key getters, this one does no normalization. It returns null until a
                // value is assigned.
                return _ValorAtual;
            }
            set
            {
                if (_ValorAtual != value)
                {
                    ValidateProperty("ValorAtual", value);
                    RaiseDataMemberChanging("ValorAtual");
                    _ValorAtual = value;
                    RaiseDataMemberChanged("ValorAtual");
                }
            }
        }
#endregion
#region FilterTemporaryKey
        /// <summary>
        /// Backing field for the replication filter string. It is matched exactly against
        /// LJ_ETL_REPOSITORIO.FILTRO in OnSearching.
        /// </summary>
        private string _FiltroRep;
        /// <summary>
        /// The EdmKey builds the filter from the three key columns, joined with "{#}". For example,
        /// branch "000001", terminal "001" and parameter "ABC" give
        /// "CODIGO_FILIAL=000001{#}TERMINAL=001{#}PARAMETRO=ABC". The column order in this string
        /// is branch, terminal, parameter, which differs from the order in the PrimaryKeys
        /// attribute.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"CODIGO_FILIAL=\" + PARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL + \"{#}TERMINAL=\" + PARAMETROS_LOJA_TERMINAL.TERMINAL + \"{#}PARAMETRO=\" + PARAMETROS_LOJA_TERMINAL.PARAMETRO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]       
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + PARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL + '{#}TERMINAL=' + PARAMETROS_LOJA_TERMINAL.TERMINAL + '{#}PARAMETRO=' + PARAMETROS_LOJA_TERMINAL.PARAMETRO]")]
        public string FiltroRep
        {            
            get
            {
                return _FiltroRep;
            }
            set
            {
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
        /// Backing field for the replication table name. Its EdmKey is the literal
        /// "PARAMETROS_LOJA_TERMINAL", so every row carries the same value, and OnSearching matches
        /// it against LJ_ETL_REPOSITORIO.TABELA.
        /// </summary>
        private string _TabelaRep;
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PARAMETROS_LOJA_TERMINAL']")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"PARAMETROS_LOJA_TERMINAL\"")]
        public string TabelaRep
        {            
            get
            {
              return _TabelaRep;
            }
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
        #endregion


#region Metadata method

        /// <summary>
        /// Starts from the base class's metadata list. It reuses the entry for
        /// "POS9502.PARAMETROS_LOJA_TERMINAL" if one exists, or creates and appends that entry. It
        /// then adds one property-to-column map for each persisted property and returns the same
        /// list. Only Terminal, Parametro and CodigoFilial are marked IsKey, which matches the
        /// PrimaryKeys listed on the class attribute. FiltroRep and TabelaRep get no entry here.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData parentMetadata;

            var parentMetadataList = base.CreateMetaDataMaps();

            // FirstOrDefault yields null when the base list has no entry with this exact qualified
            // name. The branch below handles that case.
            parentMetadata = (from e in parentMetadataList where e.QualifiedEntitySetName == "POS9502.PARAMETROS_LOJA_TERMINAL" select e).FirstOrDefault();

            if (parentMetadata == null)
            {
                // The new entry binds the entity set name to the PARAMETROS_LOJA_TERMINAL EDM
                // type. It is added to the list before any mappings are attached, so the returned
                // list contains it.
                parentMetadata = new EdmEntityMetaData() 
                {   	CheckExistence = false, EdmEntityType = typeof(PARAMETROS_LOJA_TERMINAL), QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL" };

                parentMetadataList.Add(parentMetadata);
            }

        // PROPERTIES MAP CONFIGURATIONS FOR QUALIFIED ENTITY SET NAME PARAMETROS_LOJA_TERMINAL

            parentMetadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {   	Source = "Terminal", Target = "TERMINAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL"                     });

            parentMetadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {   	Source = "Parametro", Target = "PARAMETRO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL"                     });

            // ValorAtual, DataParaTransferencia and PermiteAlterarNoTerminal are mapped with IsKey
            // false and without TargetKeyName. This separates them from the three key maps.
            parentMetadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {   	Source = "ValorAtual", Target = "VALOR_ATUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL"                     });

            parentMetadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {   	Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL"                     });

            parentMetadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {   	Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL"                     });

            parentMetadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {   	Source = "PermiteAlterarNoTerminal", Target = "PERMITE_ALTERAR_NO_TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL"                     });

            // The caller receives the base list with the mappings added. The entry was changed in
            // place, not copied.
            return parentMetadataList;
        }

#endregion

        /// <summary>
        /// Adds no behavior of its own and passes every notification straight to the base class.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// searchDefinition is passed by ref, so the filtered queries built below replace the
        /// caller's query. Without an "Exporting" entry in searchList, the query is left untouched
        /// and noAssociations is not read.
        /// </summary>
        public static void OnSearching(ref IQueryable<ParametrosLojaTerminal> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The context is read through the query's "Context" property. The "as" cast gives null
            // if that property is not an ExtendedPOS9502, and the export branches below read its
            // tables, so an export search needs a query with that context type.
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;


            // carga and take keep their defaults (false and 0) when no Exporting entry exists. In
            // that case neither filter below runs.
            var exporting = searchList.FirstOrDefault(e => e.EntityName == "Exporting");
            bool carga = false;
            int take = 0;

            if (!exporting.IsNullOrEmpty())
            {
                // The Exporting entry must supply CARGA as a boolean and PAGINACAO_TAKE as an int.
                // Unboxing a missing value or a value of another type throws at these casts.
                carga = (bool)exporting.GetExpressionValue("CARGA");
                take = (int)exporting.GetExpressionValue("PAGINACAO_TAKE");
            }

            //envia apenas parametros marcados com ENVIA_PARA_LOJA,
            //exceto os de versao e licenca
            if (!exporting.IsNullOrEmpty())
            {
                // The inner join drops any row whose Parametro has no matching PARAMETROS row, as
                // well as rows where ENVIA_PARA_LOJA is false. The five named parameters are
                // excluded even when flagged. For example, a row for "LICENCA" with
                // ENVIA_PARA_LOJA true is still not exported.
                searchDefinition = from entity0 in searchDefinition
                                   join PARAMETROS in context.PARAMETROS on entity0.Parametro equals PARAMETROS.PARAMETRO
                                   where (PARAMETROS.ENVIA_PARA_LOJA
                                         && entity0.Parametro != "VERSAO_LOJA"
                                         && entity0.Parametro != "CODIGO"
                                         && entity0.Parametro != "CHAVE"
                                         && entity0.Parametro != "LICENCA"
                                         && entity0.Parametro != "LICENCAID")
                                   select entity0;
                
            }


            //regras para reenvio de dados
            if (!exporting.IsNullOrEmpty() && !carga)
            {
                // This branch runs only when CARGA is false. A full load skips it and exports
                // every row that passed the filter above. Otherwise only rows with a repository
                // entry for this table are kept, and that entry must be created no later than
                // DATA_HORA_CRIACAO and carry the same VERSAO. The entity's FiltroRep and
                // TabelaRep must equal the entry's FILTRO and TABELA exactly. Both cutoff values
                // are cast directly, so the Exporting entry must provide them.
                DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string) exporting.GetExpressionValue("VERSAO");

                // Repository rows for this table are grouped by FILTRO and TABELA, so
                // repeated entries for the same key count once. Ordering by ID before grouping
                // makes the Take(take) page follow queue order. If PAGINACAO_TAKE is 0, the page
                // is empty and no rows are exported.
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in
                                       context.LJ_ETL_REPOSITORIO.Where(
                                           entityA0 =>
                                           entityA0.TABELA == "PARAMETROS_LOJA_TERMINAL" &&
                                           entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                           entityA0.VERSAO == versao).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }).Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(take)
                                   on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }
                                   equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                   select entity0;
            }
        }

        /// <summary>
        /// Returns the incoming entity unchanged when PARAMETROS has a row for its parameter, and
        /// null otherwise. The caller can therefore skip rows for unknown parameters. The parameter
        /// name is read through GetPropertyValue, so the argument can be any Entity that exposes a
        /// "Parametro" property.
        /// </summary>
        public Entity OnReplicationImporting(ExtendedPOS9502 context, Beltaro.Data.Entity entity, out bool valResult, out string review)
        {
            // Both outputs are set once and never changed. A rejected row is signaled only by the
            // null return, never through valResult or review.
            valResult = true;
            review = string.Empty;
            string parametro = (string)entity.GetPropertyValue("Parametro");

            // Both sides are passed through TrimEnd with an empty character array and then
            // ToUpper. The match is written to ignore trailing padding and letter case, so an
            // incoming "abc  " finds a stored "ABC". Only the first match is used.
            var parametros = context.PARAMETROS.Where(it => it.PARAMETRO.TrimEnd(new char[] { }).ToUpper() == parametro.TrimEnd(new char[] { }).ToUpper()).FirstOrDefault();
            
            if (parametros.IsNullOrEmpty())
            {
                // This reassigns only the local parameter. The caller sees the rejection through
                // the return value below.
                entity = null;
            }
            
            return entity;
        }


        #region VisualStateRule

        /// <summary>
        /// Backing field for the visual state rule of CodigoFilial. The state rule properties in
        /// this region are excluded from both DataContract and XML serialization. Their setters
        /// skip ValidateProperty and the data-member events and raise only the plain
        /// property-changed notification, so changing a rule does not touch the entity's data.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for DataParaTransferencia. It follows the same notification and serialization
        /// rules as the other state rules.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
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

        /// <summary>
        /// State rule for the Parametro key property. Assigning the same instance again raises
        /// nothing.
        /// </summary>
        private VisualStateRule _ParametroStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule ParametroStateRule
        {
            get
            {
                return _ParametroStateRule;
            }
            set
            {
                if (_ParametroStateRule != value)
                {
                    _ParametroStateRule = value;
                    RaisePropertyChanged("ParametroStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for the PermiteAlterarNoTerminal check box. It is only notified on change and
        /// is never serialized.
        /// </summary>
        private VisualStateRule _PermiteAlterarNoTerminalStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PermiteAlterarNoTerminalStateRule
        {
            get
            {
                return _PermiteAlterarNoTerminalStateRule;
            }
            set
            {
                if (_PermiteAlterarNoTerminalStateRule != value)
                {
                    _PermiteAlterarNoTerminalStateRule = value;
                    RaisePropertyChanged("PermiteAlterarNoTerminalStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for the Terminal key property. It behaves like the other state rules in this
        /// region.
        /// </summary>
        private VisualStateRule _TerminalStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule TerminalStateRule
        {
            get
            {
                return _TerminalStateRule;
            }
            set
            {
                if (_TerminalStateRule != value)
                {
                    _TerminalStateRule = value;
                    RaisePropertyChanged("TerminalStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for ValorAtual. It is not part of the persisted state.
        /// </summary>
        private VisualStateRule _ValorAtualStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ValorAtualStateRule
        {
            get
            {
                return _ValorAtualStateRule;
            }
            set
            {
                if (_ValorAtualStateRule != value)
                {
                    _ValorAtualStateRule = value;
                    RaisePropertyChanged("ValorAtualStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for the FiltroRep replication column. It is kept outside serialization like
        /// the rest.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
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

        /// <summary>
        /// State rule for the TabelaRep replication column, the last of the eight rules in this
        /// region.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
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

        #region BusinessControl
        /// <summary>
        /// The getter always returns null, so callers reading BusinessControl from this entity get
        /// no business context control. The property is excluded from serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        #endregion

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }
    }
}
