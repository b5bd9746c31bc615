#pragma warning disable 1591

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Beltaro.Tools;
    using System.Linq;
    using System.Data.Objects;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
        
    /// <summary>
    /// Classe gerada a partir da entidade 'Omni_Stage_ERP.PRODUTOS_LINHAS' no modelo 'Omni_Stage_ERP'
    /// </summary>
    [DataContract(IsReference=false, Name="ProdutosLinhas")]
    [Serializable()]
    
    [BeltaroPublicationView(PrimaryKeys="PRODUTOS_LINHAS.ID_BELTARO,PRODUTOS_LINHAS.LINHA", IsUpdatable=false, EdmName="Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    
    
    // -Modeler Generated FunctionalPoint Block Start-
    
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniProdutosDomainService:LxStatusOmni];CompositionHierarchy[ProdutosLinhas];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_LINHAS];EdmParentEntityName[];IsIQueryable[true]")]    
    [InjectClientsideCode("GetIdentity", @"
            if (_linha == null) _linha =  String.Empty;")]
    // -Modeler Generated FunctionalPoint Block End-
    public class ProdutosLinhas : Beltaro.Data.Entity
    {
        #region Membros Privados

        private string _CodLinha;
        private Nullable<DateTime> _Dataparatransferencia;
        private Nullable<Int32> _IdAtributo;
        private Int32 _PrefixoErpOrigem;
        private string _Linha;
        private string _FiltroRep;
        private string _TabelaRep;
        private VisualStateRule _CodLinhaStateRule;
        private VisualStateRule _DataparatransferenciaStateRule;
        private VisualStateRule _IdAtributoStateRule;
        private VisualStateRule _PrefixoErpOrigemStateRule;
        private VisualStateRule _LinhaStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;

        #endregion

        #region Propriedades

        /// <summary>
        /// Campo 'CodLinha'
        ///
        /// Parâmetros da propriedade:
        ///		Precision[3:0]
        ///		IsEditable[true]
        ///		CustomMediaTable[]
        ///		IsAutomaticSequency[false]
        ///		IsNull[false]
        ///		DomainName[]
        ///		KpiName[]
        ///		KpiRelatedAttribute[]
        ///		DefaultValue[]
        ///		DataFormatString[]
        ///		OrderByOrientation[Ascending]
        ///		OrderBySequence[-1]
        ///		AggregationFunction[None]
        ///		ObjectClass[TextBox]
        ///		ConnectedField[]
        ///		Mask[]
        ///		MaskType[]
        ///		ExcludedAsFilter[false]
        ///		FilterDataKey[PRODUTOS_LINHAS.COD_LINHA]
        /// </summary>
        [DataMember(Name = "CodLinha", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(3)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="PRODUTOS_LINHAS.COD_LINHA")]
        [Display(Description = "", GroupName = "", Name = "Cod Linha", Order = 1, ResourceType = null, AutoGenerateField = true)]
        [Editable(true)]
        
        // -Modeler Generated FunctionalPoint Block Start-
        
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_LINHAS.COD_LINHA]")]
        // -Modeler Generated FunctionalPoint Block End-
        
        public string CodLinha
        {
            get
            {
                return _CodLinha;
            }
            set
            {
                 // The setter skips validation and change notifications when the value is
                 // unchanged. Only a real change runs ValidateProperty and raises the changing and
                 // changed events, in that order.
                 if (_CodLinha != value)
                 {
                    // Validation runs before the field is assigned, so a value the rules reject
                    // never reaches the field.
                    ValidateProperty("CodLinha", value);
                    RaiseDataMemberChanging("CodLinha");
                    _CodLinha = value;
                    RaiseDataMemberChanged("CodLinha");
                }
            }
        }

        /// <summary>
        /// Campo 'Dataparatransferencia'
        ///
        /// Parâmetros da propriedade:
        ///		Precision[10:0]
        ///		IsEditable[true]
        ///		CustomMediaTable[]
        ///		IsAutomaticSequency[false]
        ///		IsNull[true]
        ///		DomainName[]
        ///		KpiName[]
        ///		KpiRelatedAttribute[]
        ///		DefaultValue[]
        ///		DataFormatString[d]
        ///		OrderByOrientation[Ascending]
        ///		OrderBySequence[-1]
        ///		AggregationFunction[None]
        ///		ObjectClass[DateTimeTextBox]
        ///		ConnectedField[]
        ///		Mask[]
        ///		MaskType[]
        ///		ExcludedAsFilter[false]
        ///		FilterDataKey[PRODUTOS_LINHAS.Data_para_transferencia]
        /// </summary>
        [DataMember(Name = "Dataparatransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="PRODUTOS_LINHAS.Data_para_transferencia")]
        [Display(Description = "", GroupName = "", Name = "Data para transferencia", Order = 2, ResourceType = null, AutoGenerateField = true)]
        [Editable(true)]
        
        // -Modeler Generated FunctionalPoint Block Start-
        
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_LINHAS.Data_para_transferencia]")]
        // -Modeler Generated FunctionalPoint Block End-
        
        public Nullable<DateTime> Dataparatransferencia
        {
            get
            {
                return _Dataparatransferencia;
            }
            set
            {
                 // Nullable comparison treats null and a date as different, so setting null over a
                 // date still raises the change events.
                 if (_Dataparatransferencia != value)
                 {
                    ValidateProperty("Dataparatransferencia", value);
                    RaiseDataMemberChanging("Dataparatransferencia");
                    _Dataparatransferencia = value;
                    RaiseDataMemberChanged("Dataparatransferencia");
                }
            }
        }

        /// <summary>
        /// Campo 'IdAtributo'
        ///
        /// Parâmetros da propriedade:
        ///		Precision[12:0]
        ///		IsEditable[true]
        ///		CustomMediaTable[]
        ///		IsAutomaticSequency[false]
        ///		IsNull[true]
        ///		DomainName[]
        ///		KpiName[]
        ///		KpiRelatedAttribute[]
        ///		DefaultValue[]
        ///		DataFormatString[]
        ///		OrderByOrientation[Ascending]
        ///		OrderBySequence[-1]
        ///		AggregationFunction[None]
        ///		ObjectClass[NumericTextBox]
        ///		ConnectedField[]
        ///		Mask[]
        ///		MaskType[]
        ///		ExcludedAsFilter[false]
        ///		FilterDataKey[PRODUTOS_LINHAS.ID_ATRIBUTO]
        /// </summary>
        [DataMember(Name = "IdAtributo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="PRODUTOS_LINHAS.ID_ATRIBUTO")]
        [Display(Description = "", GroupName = "", Name = "Id Atributo", Order = 3, ResourceType = null, AutoGenerateField = true)]
        [Editable(true)]
        
        // -Modeler Generated FunctionalPoint Block Start-
        
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_LINHAS.ID_ATRIBUTO]")]
        // -Modeler Generated FunctionalPoint Block End-
        
        public Nullable<Int32> IdAtributo
        {
            get
            {
                return _IdAtributo;
            }
            set
            {
                 if (_IdAtributo != value)
                 {
                    ValidateProperty("IdAtributo", value);
                    RaiseDataMemberChanging("IdAtributo");
                    _IdAtributo = value;
                    RaiseDataMemberChanged("IdAtributo");
                }
            }
        }

        /// <summary>
        /// Campo 'PrefixoErpOrigem'
        ///
        /// Parâmetros da propriedade:
        ///		Precision[12:0]
        ///		IsEditable[true]
        ///		CustomMediaTable[]
        ///		IsAutomaticSequency[true]
        ///		IsNull[false]
        ///		DomainName[]
        ///		KpiName[]
        ///		KpiRelatedAttribute[]
        ///		DefaultValue[]
        ///		DataFormatString[]
        ///		OrderByOrientation[Ascending]
        ///		OrderBySequence[-1]
        ///		AggregationFunction[None]
        ///		ObjectClass[NumericTextBox]
        ///		ConnectedField[]
        ///		Mask[]
        ///		MaskType[]
        ///		ExcludedAsFilter[false]
        ///		FilterDataKey[PRODUTOS_LINHAS.ID_BELTARO]
        /// </summary>
        [DataMember(Name = "PrefixoErpOrigem", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [KeyAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="PRODUTOS_LINHAS.ID_BELTARO")]
        [Display(Description = "", GroupName = "", Name = "Id Beltaro", Order = 4, ResourceType = null, AutoGenerateField = true)]
        [Editable(true)]
        
        // -Modeler Generated FunctionalPoint Block Start-
        
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_LINHAS.ID_BELTARO]")]
        // -Modeler Generated FunctionalPoint Block End-
        
        public Int32 PrefixoErpOrigem
        {
            get
            {
                return _PrefixoErpOrigem;
            }
            set
            {
                 if (_PrefixoErpOrigem != value)
                 {
                    // Any nonzero value assigned here, including the one generated in OnAfterAdd,
                    // is validated and raises the change events.
                    ValidateProperty("PrefixoErpOrigem", value);
                    RaiseDataMemberChanging("PrefixoErpOrigem");
                    _PrefixoErpOrigem = value;
                    RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }

        /// <summary>
        /// Campo 'Linha'
        ///
        /// Parâmetros da propriedade:
        ///		Precision[25:0]
        ///		IsEditable[true]
        ///		CustomMediaTable[]
        ///		IsAutomaticSequency[true]
        ///		IsNull[false]
        ///		DomainName[]
        ///		KpiName[]
        ///		KpiRelatedAttribute[]
        ///		DefaultValue[]
        ///		DataFormatString[]
        ///		OrderByOrientation[Ascending]
        ///		OrderBySequence[-1]
        ///		AggregationFunction[None]
        ///		ObjectClass[TextBox]
        ///		ConnectedField[]
        ///		Mask[]
        ///		MaskType[]
        ///		ExcludedAsFilter[false]
        ///		FilterDataKey[PRODUTOS_LINHAS.LINHA]
        /// </summary>
        [DataMember(Name = "Linha", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(25)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [KeyAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="PRODUTOS_LINHAS.LINHA")]
        [Display(Description = "", GroupName = "", Name = "Linha", Order = 3, ResourceType = null, AutoGenerateField = true)]
        [Editable(true)]
        
        // -Modeler Generated FunctionalPoint Block Start-
        
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_LINHAS.LINHA]")]
        // -Modeler Generated FunctionalPoint Block End-
        
        public string Linha
        {
            get
            {
                // Linha is part of the key together with PrefixoErpOrigem, so a null value is
                // turned into an empty string. This matches the injected GetIdentity code and
                // gives a stable identity value.
                if (_Linha.IsNullOrEmpty())
                {
                    _Linha = string.Empty;
                }

                return _Linha;
            }
            set
            {
                 // The comparison uses the raw field, not the normalizing getter. Assigning an
                 // empty string over a null field therefore counts as a change.
                 if (_Linha != value)
                 {
                    ValidateProperty("Linha", value);
                    RaiseDataMemberChanging("Linha");
                    _Linha = value;
                    RaiseDataMemberChanged("Linha");
                }
            }
        }

        /// <summary>
        /// Campo 'FiltroRep'
        ///
        /// Parâmetros da propriedade:
        ///		Precision[0]
        ///		IsEditable[false]
        ///		CustomMediaTable[]
        ///		IsAutomaticSequency[false]
        ///		IsNull[false]
        ///		DomainName[]
        ///		KpiName[]
        ///		KpiRelatedAttribute[]
        ///		DefaultValue[]
        ///		DataFormatString[]
        ///		OrderByOrientation[Ascending]
        ///		OrderBySequence[-1]
        ///		AggregationFunction[None]
        ///		ObjectClass[TextBox]
        ///		ConnectedField[]
        ///		Mask[]
        ///		MaskType[]
        ///		ExcludedAsFilter[true]
        ///		FilterDataKey['LINHA=' + PRODUTOS_LINHAS.LINHA]
        /// </summary>
        [DataMember(Name = "FiltroRep", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="\"LINHA=\" + PRODUTOS_LINHAS.LINHA")]
        [Display(Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [Editable(true)]
        
        // -Modeler Generated FunctionalPoint Block Start-
        
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LINHA=' + PRODUTOS_LINHAS.LINHA]")]
        // -Modeler Generated FunctionalPoint Block End-
        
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
                    // FiltroRep is normally computed from LINHA in the projection. Assigning a
                    // different value here changes which repository filter the export join will
                    // match.
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// Campo 'TabelaRep'
        ///
        /// Parâmetros da propriedade:
        ///		Precision[0]
        ///		IsEditable[false]
        ///		CustomMediaTable[]
        ///		IsAutomaticSequency[false]
        ///		IsNull[false]
        ///		DomainName[]
        ///		KpiName[]
        ///		KpiRelatedAttribute[]
        ///		DefaultValue[]
        ///		DataFormatString[]
        ///		OrderByOrientation[Ascending]
        ///		OrderBySequence[-1]
        ///		AggregationFunction[None]
        ///		ObjectClass[TextBox]
        ///		ConnectedField[]
        ///		Mask[]
        ///		MaskType[]
        ///		ExcludedAsFilter[true]
        ///		FilterDataKey['PRODUTOS_LINHAS']
        /// </summary>
        [DataMember(Name = "TabelaRep", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="\"PRODUTOS_LINHAS\"")]
        [Display(Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [Editable(true)]
        
        // -Modeler Generated FunctionalPoint Block Start-
        
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_LINHAS']")]
        // -Modeler Generated FunctionalPoint Block End-
        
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
                    // TabelaRep must equal the repository's TABELA value for the export join to
                    // find this row.
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        #endregion

        #region Métodos Entity

        /// <summary>
        /// Create a new meta data object of all entities that composes the data entity.
        /// </summary>
        /// <returns>List of all mapped entities</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> mapsEdm= base.CreateMetaDataMaps();
            
            // Reuses a map for PRODUTOS_LINHAS if the base class already created one. A new map is
            // added only when none exists, so the entity set is never registered twice.
            EdmEntityMetaData entityMap = mapsEdm.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTOS_LINHAS").FirstOrDefault();

            if(entityMap == null)
            {
                entityMap = new EdmEntityMetaData(){CheckExistence = true, EdmEntityType = typeof(Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_LINHAS), QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_LINHAS"};
                mapsEdm.Add(entityMap);
            }

            // Linha and PrefixoErpOrigem are mapped as key columns LINHA and ID_BELTARO. These
            // match the PrimaryKeys declared on the publication view.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Linha", Target = "LINHA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_LINHAS", RelationPropertyName = "PRODUTOS_LINHAS"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_LINHAS", RelationPropertyName = "PRODUTOS_LINHAS"});
            // Non-key columns are mapped next. FiltroRep and TabelaRep have no column mapping
            // because they are computed in the search projection.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CodLinha", Target = "COD_LINHA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_LINHAS", RelationPropertyName = "PRODUTOS_LINHAS"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdAtributo", Target = "ID_ATRIBUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_LINHAS", RelationPropertyName = "PRODUTOS_LINHAS"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Dataparatransferencia", Target = "Data_para_transferencia", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_LINHAS", RelationPropertyName = "PRODUTOS_LINHAS"});

            #pragma warning restore 1591			

            // Returns the base maps with this entity's property maps appended to its entry.
            return mapsEdm;
        }
        
        /// <summary>
        /// Ações executadas depois do método OnPropertyChanged
        /// </summary>    
        /// <param name="e"></param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only defers to the base class. Entity-specific reactions to property changes would
            // go after this call.
            base.OnPropertyChanged(e);
        }

        #endregion

        #region Métodos Associados a Aspecto de Busca

        /// <summary>
        /// General method for searching by given arguments
        /// </summary>
        /// <param name="searchDefinition">IQueryable query being customized by the search engine</param>
        /// <param name="noAssociations">This search is to include composition entities?</param>
        /// <param name="searchList">List of IEntitySearch that has been requested by user, represents a search argument. The relation between the items of the list is a logical AND.</param>
        public static void OnSearching(
            ref IQueryable<ProdutosLinhas> searchDefinition, 
            bool noAssociations,
            List<EntitySearch> searchList)
        {
            #pragma warning restore 1591			

            // Identificação das tabelas do QueryBuilder
            Beltaro.Omni.Stage.ERP.EDM.ExtendedOmni_Stage_ERP dbContext = searchDefinition.GetPropertyValue("Context") as Beltaro.Omni.Stage.ERP.EDM.ExtendedOmni_Stage_ERP;
            // The "Exporting" search entry carries the paging size, the repository read time and
            // the version. When it is absent, no export restriction is applied.
            EntitySearch exportando = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // Definição do parâmetro de TOP
            Int32 topRow = 0;

            if (!exportando.IsNullOrEmpty())
            {
                // PAGINACAO_TAKE sets how many grouped repository entries the join may use. This
                // line only runs when the Exporting entry exists.
                topRow = (Int32)exportando.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // The join is applied only in export mode. Ordinary searches return the unfiltered
            // query.
            if (!exportando.IsNullOrEmpty())
            {            
                // Both casts unbox directly, so the Exporting entry must supply DATA_HORA_CRIACAO
                // as a DateTime. A missing date value makes this cast throw instead of yielding
                // null.
                DateTime dtHrLeituraRepositorio = (DateTime)exportando.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)exportando.GetExpressionValue("VERSAO", 1);

                // Limits the export to rows named in LJ_ETL_REPOSITORIO for table
                // "OMNI_PRODUTOS_LINHAS". Only repository entries created at or before the read
                // time and with the requested version count. They are grouped by filter
                // and table, so duplicate entries for the same filter collapse into one, and
                // Take(topRow) then caps how many of those groups are used. An entity matches when
                // its FiltroRep and TabelaRep equal the group's FILTRO and TABELA. For example, an
                // entity with FiltroRep "LINHA=ABC" is exported only if a repository group has
                // FILTRO "LINHA=ABC".
                searchDefinition = from entity0 in searchDefinition 
                                   join entity1 in (from entityA0 in dbContext.LJ_ETL_REPOSITORIO 
                                                    where  entityA0.TABELA == "OMNI_PRODUTOS_LINHAS" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao 
                                                    orderby entityA0.ID
                                                    group entityA0 by new {FiltroRep = entityA0.FILTRO,TabelaRep = entityA0.TABELA} into rg0
                                                    select new {FILTRO = rg0.Key.FiltroRep,TABELA = rg0.Key.TabelaRep}).Take(topRow) on new {FiltroRep = entity0.FiltroRep,TabelaRep = entity0.TabelaRep} equals new {FiltroRep = entity1.FILTRO,TabelaRep = entity1.TABELA}
                                   where  entity1.TABELA == entity0.TabelaRep
                                   select entity0;
            }

            #pragma warning disable 1591			
        }

        /// <summary>
        /// Make available replacements of search engine search methods created and customized before.
        /// </summary>
        /// <param name="context">Entity's framework context that is currently dealing with.</param>
        /// <param name="dynQuery">Dynamic Query builded into a string</param>
        /// <param name="parameters">Parameters list to be forced replaced in the dynamic query marked with @</param>
        /// <param name="entitySearchList">List of search criterias.</param>
        /// <returns>Return the Queryable so the search engine can try and do the query. IQueryable will be customized with more filters.</returns>
        public static IQueryable<ProdutosLinhas> OnSearchingReplacement(
           Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP context,
           string dynQuery,
           List<ObjectParameter> parameters,
           List<EntitySearch> entitySearchList)
        {
            #pragma warning restore 1591			
            // The dynamic filter and its parameters are applied to the EDM set first. The
            // projection to ProdutosLinhas below then works only on the rows that pass it.
            ObjectQuery<Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_LINHAS> searchDefinition = context.PRODUTOS_LINHAS.Where(dynQuery, parameters.ToArray());

            // FiltroRep and TabelaRep are built here to match the repository's FILTRO and TABELA
            // columns that OnSearching joins on. For example, LINHA "ABC" gives FiltroRep
            // "LINHA=ABC", and TabelaRep is always "OMNI_PRODUTOS_LINHAS". PrefixoErpOrigem and
            // IdAtributo are read from the ID_BELTARO and ID_ATRIBUTO columns.
            IQueryable<ProdutosLinhas> projection = from entity0 in searchDefinition
                                                    select new ProdutosLinhas{CodLinha = entity0.COD_LINHA, Dataparatransferencia = entity0.Data_para_transferencia, IdAtributo = entity0.ID_ATRIBUTO, PrefixoErpOrigem = entity0.ID_BELTARO, Linha = entity0.LINHA, FiltroRep = "LINHA=" + entity0.LINHA, TabelaRep = "OMNI_PRODUTOS_LINHAS"};

            #pragma warning disable 1591
            return projection;
        }

        #endregion

        #region Auto Injected Methods

        /// <summary>
        /// Ações executadas "após ação" OnAfterAdd
        /// </summary>    
        public void OnAfterAdd()
        {
             // Builds a new key value from the first four bytes of a fresh Guid. Masking
             // off the sign bit keeps it at zero or above, so each added record gets a
             // pseudo-random non-negative identifier instead of a database sequence value.
             PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Ações executadas "antes de ação" OnBeforeDelete
        /// </summary>    
        public void OnBeforeDelete()
        {
        }

        #endregion

        #region Métodos Auxiliares

        /// <summary>
        /// Propriedade de controle para classes de negócio
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, so this entity exposes no business control context.
                return null;
            }
        }

        #endregion

        #region Propriedades relativas aos estados visuais da entidade

        /// <summary>
        /// Campo 'CodLinha'
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule CodLinhaStateRule
        {
            get
            {
                return _CodLinhaStateRule;
            }
            set
            {
                // The state rules raise plain property change notifications without validation or
                // data-member events. They are excluded from serialization, so they are never sent
                // or persisted.
                if (_CodLinhaStateRule != value)
                {
                    _CodLinhaStateRule = value;
                    RaisePropertyChanged("CodLinhaStateRule");
                }
            }
        }

        /// <summary>
        /// Campo 'Dataparatransferencia'
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule DataparatransferenciaStateRule
        {
            get
            {
                return _DataparatransferenciaStateRule;
            }
            set
            {
                if (_DataparatransferenciaStateRule != value)
                {
                    _DataparatransferenciaStateRule = value;
                    RaisePropertyChanged("DataparatransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Campo 'IdAtributo'
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdAtributoStateRule
        {
            get
            {
                return _IdAtributoStateRule;
            }
            set
            {
                if (_IdAtributoStateRule != value)
                {
                    _IdAtributoStateRule = value;
                    RaisePropertyChanged("IdAtributoStateRule");
                }
            }
        }

        /// <summary>
        /// Campo 'PrefixoErpOrigem'
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return _PrefixoErpOrigemStateRule;
            }
            set
            {
                if (_PrefixoErpOrigemStateRule != value)
                {
                    _PrefixoErpOrigemStateRule = value;
                    RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }

        /// <summary>
        /// Campo 'Linha'
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule LinhaStateRule
        {
            get
            {
                return _LinhaStateRule;
            }
            set
            {
                if (_LinhaStateRule != value)
                {
                    _LinhaStateRule = value;
                    RaisePropertyChanged("LinhaStateRule");
                }
            }
        }

        /// <summary>
        /// Campo 'FiltroRep'
        /// </summary>
        [IgnoreDataMember]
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

        /// <summary>
        /// Campo 'TabelaRep'
        /// </summary>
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
     }
}
#pragma warning restore 1591
