/*
 * Maps rows of the CORES_BASICAS staging table to an entity that can be searched, serialised and
 * edited, with each colour keyed by the pair Cor and PrefixoErpOrigem (column ID_BELTARO).
 * OnSearchingReplacement builds the base query from a text filter and projects each row into a new
 * entity, computing FiltroRep and TabelaRep on the way. OnSearching can then narrow that query,
 * when an "Exporting" criterion is present, to colours whose computed pair matches a limited batch
 * of entries in LJ_ETL_REPOSITORIO. CreateMetaDataMaps adds the property-to-column pairs and key
 * flags for this entity to the base class's metadata, and OnAfterAdd gives a new entity a
 * non-negative ID_BELTARO drawn from a GUID. Data property setters validate and raise changing and
 * changed notifications only when the value differs, while the StateRule properties raise only a
 * property-changed event and are kept out of both serialisers.
 */
#pragma warning disable 1591

namespace Beltaro.ETLOmni.BO.BeltaroOmniIntTabApoio
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Beltaro.Data;
    using Beltaro.Omni.Stage.ERP.EDM;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// The publication key pairs COR with ID_BELTARO. ID_BELTARO is exposed through the
    /// PrefixoErpOrigem property, so both key maps in CreateMetaDataMaps must keep IsKey = true.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys="CORES_BASICAS.COR,CORES_BASICAS.ID_BELTARO", IsUpdatable=false, EdmName="Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [DataContract(Name="CoresBasicas", IsReference=false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniIntTabApoioDomainService:LxStatusOmni];CompositionHierarchy[CoresBasicas];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CORES_BASICAS];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_cor == null) _cor =  String.Empty;")]
    public class CoresBasicas : Beltaro.Data.Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// BeltaroPreOnSearching OnSearching overload. Handle here the query <paramref name="searchDefinition"/> before the search operation occur.
        /// </summary>
        /// <param name="searchDefinition">Data object with all search information.</param>
        /// <param name="noAssociations">Boolean flag that informs if the configurated search associations in the Search Metadata must be keeped or ignored in this method execution.</param>
        /// <param name="searchList">Complete criterias of the current search.</param>
        public static void OnSearching(ref global::System.Linq.IQueryable<CoresBasicas> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
			// The exporting branch reads LJ_ETL_REPOSITORIO through this variable with no null
			// check, so it needs the query to expose a Context of type ExtendedOmni_Stage_ERP; any
			// other type makes the "as" cast yield null.
			var context = searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP;
			// Only the first criterion named "Exporting" is used and any later ones are ignored;
			// when there is none, FirstOrDefault gives null.
			var exportingCriteria = searchList.Where(
	                              e =>e.EntityName == "Exporting")
				      .FirstOrDefault();
			// Stays at zero unless the exporting branch reads a value, and the Take that consumes
			// it is built only inside that same branch.
			var paginationSize = 0;
            if (!exportingCriteria.IsNullOrEmpty())
            {
					// The value under PAGINACAO_TAKE is cast directly to int, so the criterion has
					// to carry an integer for that name; it sets how many repository groups one
					// search may match.
					paginationSize = (int)exportingCriteria.GetExpressionValue("PAGINACAO_TAKE");
            }
			// The criterion already passed this test above, so the join is built whenever a page
			// size was read.
			if (!exportingCriteria.IsNullOrEmpty())
			{
				// DATA_HORA_CRIACAO is a cut-off: only repository entries created at or before
				// this moment are joined, and entries written later are left out of this search.
				var dtHrLeituraRepositorio = (DateTime)exportingCriteria.GetExpressionValue("DATA_HORA_CRIACAO");
				// VERSAO is compared for exact equality, so entries stored under any other version
				// string never join here.
				var versao = (string)exportingCriteria.GetExpressionValue("VERSAO");
				// This joins each colour row to a limited set of pending repository entries. Each
				// page of entries is grouped by filter and table, and Take(paginationSize)
				// caps how many distinct groups form one batch. For example, with PAGINACAO_TAKE =
				// 50, at most 50 distinct filter groups are matched, and only colours whose
				// FiltroRep equals one of those filters come back.
				searchDefinition = from entity0 in searchDefinition
						   join entity1 in
						   (from entityA0 in context.LJ_ETL_REPOSITORIO
                    			where entityA0.TABELA == "OMNI_CORES_BASICAS" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao
                    			orderby entityA0.ID
                    			select entityA0).GroupBy(entityA0 => new
						{
							FiltroRep = entityA0.FILTRO,
							TabelaRep = entityA0.TABELA
						}).Select(rg0  => new
									{
										FILTRO = rg0.Key.FiltroRep,
										TABELA = rg0.Key.TabelaRep
									}).Take(paginationSize)
                           on new
                           {
                               // Both values come from the projection in OnSearchingReplacement,
                               // where FiltroRep is "COR=" followed by the colour code and
                               // TabelaRep is the constant "OMNI_CORES_BASICAS". The TABELA filter
                               // above uses the same constant, so a change to one must be made to
                               // the other or nothing will match.
                               FiltroRep=entity0.FiltroRep, TabelaRep=entity0.TabelaRep
                           }
                           equals
                           new
                           {
                               // Example: a repository entry with FILTRO "COR=AZ01" and TABELA
                               // "OMNI_CORES_BASICAS" matches the colour whose Cor is "AZ01".
                               // Several pending entries with that same pair fall into one group,
                               // so the colour comes back once rather than once per entry.
                               FiltroRep=entity1.FILTRO,TabelaRep=entity1.TABELA
                           }
				           where entity1.TABELA == entity0.TabelaRep
						   select entity0;
			}
       }
		/// <summary>
        /// BeltaroPreOnSearchingReplacement overload. Return a new instance of the query <paramref name="searchDefinition"/> as replacement to the current one.
        /// </summary>
        /// <param name="context">Current context instance.</param>
        /// <param name="dynQuery">Dynamic query to return in the search operation.</param>
        /// <param name="parameters">Parameters to use in the current query execution.</param>
        /// <param name="entitySearchList">Criteria list used in the search operation.</param>
        /// <returns>Query to execute and return the result elements.</returns>
        public static global::System.Linq.IQueryable<CoresBasicas> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
			// dynQuery is a text predicate applied with its ObjectParameter values before the
			// projection, so it filters raw CORES_BASICAS rows. Each column lands in the property
			// of the same meaning, except ID_BELTARO, which goes to PrefixoErpOrigem. Example: a
			// row with COR "AZ01" yields FiltroRep "COR=AZ01" and TabelaRep "OMNI_CORES_BASICAS".
			var query = context.CORES_BASICAS.Where(dynQuery,
					        parameters.ToArray())
				        .Select(entity0 => new CoresBasicas
            				{
                				Cor = entity0.COR,
                				CorRgb = entity0.COR_RGB,
				                CorSortida = entity0.COR_SORTIDA,
				                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				                DescCor = entity0.DESC_COR,
				                GrupoCores = entity0.GRUPO_CORES,
				                IdAtributo = entity0.ID_ATRIBUTO,
				                PrefixoErpOrigem = entity0.ID_BELTARO,
				                UsoMateriais = entity0.USO_MATERIAIS,
				                UsoProdutos = entity0.USO_PRODUTOS,
				              	FiltroRep=  "COR=" + entity0.COR,
							  	TabelaRep=  "OMNI_CORES_BASICAS"
            				});
            // The query is returned unexecuted, so OnSearching and the caller can still add
            // operators to it before anything runs against the database.
            return query;
        }
        #endregion
        
        #region Primitive Properties
        
        /// <summary>
        /// Key for this Entity.
        /// </summary>
        [Editable(true)]
        [Key()]
        [DataMember(IsRequired=true)]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="CORES_BASICAS.COR", IsSuggestion=false)]
        [Display(Name="Cor", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [XmlAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(10)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CORES_BASICAS.COR]")]
        public string Cor
        {
            // Whenever the IsNullOrEmpty test holds, the getter stores String.Empty in the field
            // and returns it, without raising any change event, so a new entity reports an empty
            // key instead of null.
            get
            {
                if (this._Cor.IsNullOrEmpty())
                {
                    this._Cor = String.Empty;
                }
                return this._Cor;
            }
            // Assigning the value already held does nothing at all: no validation and no
            // notifications. The same pattern holds for every data property below.
            set
            {
                if (this._Cor != value)
                {
                    // Validation runs before the changing event and before the field is written,
                    // so whatever ValidateProperty does with a rejected value happens while the
                    // old key is still in place.
                    this.ValidateProperty("Cor", value);
                    this.RaiseDataMemberChanging("Cor");
                    // The assignment sits between the changing and changed notifications, so
                    // handlers of the changed event already see the new value.
                    this._Cor = value;
                    this.RaiseDataMemberChanged("Cor");
                }
            }
        }
        /// <summary>
        /// Left null until first read or set; the getter above is what turns a missing value into
        /// an empty string.
        /// </summary>
        private string _Cor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Editable(true)]
        [DataMember()]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="CORES_BASICAS.COR_RGB", IsSuggestion=false)]
        [Display(Name="Cor Rgb", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CORES_BASICAS.COR_RGB]")]
        public Nullable<int> CorRgb
        {
            // Nullable, so null means no RGB value was stored; unlike Cor, nothing here replaces
            // null with a default.
            get
            {
                return this._CorRgb;
            }
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal and null versus any
                // number as different, so changing null to 0 does raise notifications.
                if (this._CorRgb != value)
                {
                    this.ValidateProperty("CorRgb", value);
                    this.RaiseDataMemberChanging("CorRgb");
                    this._CorRgb = value;
                    this.RaiseDataMemberChanged("CorRgb");
                }
            }
        }
        /// <summary>
        /// Starts as null on a new entity.
        /// </summary>
        private Nullable<int> _CorRgb;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Editable(true)]
        [DataMember(IsRequired=true)]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="CORES_BASICAS.COR_SORTIDA", IsSuggestion=false)]
        [Display(Name="Cor Sortida", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [XmlAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CORES_BASICAS.COR_SORTIDA]")]
        public bool CorSortida
        {
            // Defaults to false on a new entity, because the field is a plain bool and no
            // constructor sets it.
            get
            {
                return this._CorSortida;
            }
            set
            {
                if (this._CorSortida != value)
                {
                    this.ValidateProperty("CorSortida", value);
                    this.RaiseDataMemberChanging("CorSortida");
                    this._CorSortida = value;
                    this.RaiseDataMemberChanged("CorSortida");
                }
            }
        }
        /// <summary>
        /// Plain bool backing field; there is no null state for this flag.
        /// </summary>
        private bool _CorSortida;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Editable(true)]
        [DataMember()]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="CORES_BASICAS.DATA_PARA_TRANSFERENCIA", IsSuggestion=false)]
        [Display(Name="Data Para Transferencia", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CORES_BASICAS.DATA_PARA_TRANSFERENCIA]")]
        public Nullable<DateTime> DataParaTransferencia
        {
            // Null means no transfer date; the value is passed through exactly as the search
            // projection or caller gives it.
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // The lifted comparison treats two nulls as equal, and two dates differing only in
                // time of day as different.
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
        /// Starts as null on a new entity.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Editable(true)]
        [DataMember(IsRequired=true)]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="CORES_BASICAS.DESC_COR", IsSuggestion=false)]
        [Display(Name="Desc Cor", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        [XmlAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(25)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CORES_BASICAS.DESC_COR]")]
        public string DescCor
        {
            get
            {
                // Unlike Cor, this getter returns null unchanged when no description was set.
                return this._DescCor;
            }
            set
            {
                // String != compares values ordinally, so "Azul" and "AZUL" count as different and
                // raise notifications.
                if (this._DescCor != value)
                {
                    this.ValidateProperty("DescCor", value);
                    this.RaiseDataMemberChanging("DescCor");
                    this._DescCor = value;
                    this.RaiseDataMemberChanged("DescCor");
                }
            }
        }
        /// <summary>
        /// Starts as null; no default is applied by the entity.
        /// </summary>
        private string _DescCor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Editable(true)]
        [DataMember(IsRequired=true)]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="CORES_BASICAS.GRUPO_CORES", IsSuggestion=false)]
        [Display(Name="Grupo Cores", Description="", Order=6, AutoGenerateField=true, GroupName="")]
        [XmlAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(5)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CORES_BASICAS.GRUPO_CORES]")]
        public string GrupoCores
        {
            get
            {
                // Returns the field as stored, null included; its string length limit is enforced
                // only through the attribute-based validation.
                return this._GrupoCores;
            }
            set
            {
                // Ordinal comparison here as well, so a change in letter case counts as a change.
                if (this._GrupoCores != value)
                {
                    this.ValidateProperty("GrupoCores", value);
                    this.RaiseDataMemberChanging("GrupoCores");
                    this._GrupoCores = value;
                    this.RaiseDataMemberChanged("GrupoCores");
                }
            }
        }
        /// <summary>
        /// Starts as null on a new entity.
        /// </summary>
        private string _GrupoCores;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Editable(true)]
        [DataMember()]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="CORES_BASICAS.ID_ATRIBUTO", IsSuggestion=false)]
        [Display(Name="Id Atributo", Description="", Order=7, AutoGenerateField=true, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CORES_BASICAS.ID_ATRIBUTO]")]
        public Nullable<int> IdAtributo
        {
            get
            {
                // Nullable, so null means no attribute is linked; nothing here checks the number
                // against another table.
                return this._IdAtributo;
            }
            set
            {
                // Lifted comparison: null to null is no change, null to a number is.
                if (this._IdAtributo != value)
                {
                    this.ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    this._IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
        }
        /// <summary>
        /// Starts as null on a new entity.
        /// </summary>
        private Nullable<int> _IdAtributo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Editable(true)]
        [Key()]
        [DataMember(IsRequired=true)]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="CORES_BASICAS.ID_BELTARO", IsSuggestion=false)]
        [Display(Name="Id Beltaro", Description="", Order=8, AutoGenerateField=true, GroupName="")]
        [XmlAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CORES_BASICAS.ID_BELTARO]")]
        public int PrefixoErpOrigem
        {
            // This property carries the ID_BELTARO key column, not a value with its own meaning.
            // Searches through OnSearchingReplacement fill it with 0, and OnAfterAdd gives new
            // records a random value.
            get
            {
                return this._PrefixoErpOrigem;
            }
            set
            {
                if (this._PrefixoErpOrigem != value)
                {
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        /// <summary>
        /// Zero until a search projection or OnAfterAdd assigns it.
        /// </summary>
        private int _PrefixoErpOrigem;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Editable(true)]
        [DataMember(IsRequired=true)]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="CORES_BASICAS.USO_MATERIAIS", IsSuggestion=false)]
        [Display(Name="Uso Materiais", Description="", Order=7, AutoGenerateField=true, GroupName="")]
        [XmlAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CORES_BASICAS.USO_MATERIAIS]")]
        public bool UsoMateriais
        {
            get
            {
                // Defaults to false on a new entity, since no constructor sets it.
                return this._UsoMateriais;
            }
            set
            {
                if (this._UsoMateriais != value)
                {
                    this.ValidateProperty("UsoMateriais", value);
                    this.RaiseDataMemberChanging("UsoMateriais");
                    this._UsoMateriais = value;
                    this.RaiseDataMemberChanged("UsoMateriais");
                }
            }
        }
        /// <summary>
        /// Plain bool backing field, filled from USO_MATERIAIS by the search projection.
        /// </summary>
        private bool _UsoMateriais;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Editable(true)]
        [DataMember(IsRequired=true)]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="CORES_BASICAS.USO_PRODUTOS", IsSuggestion=false)]
        [Display(Name="Uso Produtos", Description="", Order=8, AutoGenerateField=true, GroupName="")]
        [XmlAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CORES_BASICAS.USO_PRODUTOS]")]
        public bool UsoProdutos
        {
            get
            {
                // Defaults to false on a new entity, since no constructor sets it.
                return this._UsoProdutos;
            }
            set
            {
                if (this._UsoProdutos != value)
                {
                    this.ValidateProperty("UsoProdutos", value);
                    this.RaiseDataMemberChanging("UsoProdutos");
                    this._UsoProdutos = value;
                    this.RaiseDataMemberChanged("UsoProdutos");
                }
            }
        }
        /// <summary>
        /// Plain bool backing field, filled from USO_PRODUTOS by the search projection.
        /// </summary>
        private bool _UsoProdutos;
		
		/// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Editable(true)]
        [DataMember(IsRequired=true)]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="\"COR=\" + CORES_BASICAS.COR", IsSuggestion=false)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COR=' + CORES_BASICAS.COR]")]
        public string FiltroRep
        {
            get
            {
                // Only the projection in OnSearchingReplacement fills this, as "COR=" plus the
                // colour code; setting Cor later does not update it, so the two can drift apart on
                // an edited entity.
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
        /// Null on an entity that did not come from a search.
        /// </summary>
        private string _FiltroRep;
		
		/// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Editable(true)]
        [DataMember(IsRequired=true)]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="\"CORES_BASICAS\"", IsSuggestion=false)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CORES_BASICAS']")]
        public string TabelaRep
        {
            get
            {
                // After a search this holds "OMNI_CORES_BASICAS", the same value the TABELA filter
                // in OnSearching looks for.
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
        /// Null on an entity that did not come from a search.
        /// </summary>
        private string _TabelaRep;
        
        #endregion
        
        #region ComplexProperties
        #endregion

        /// <summary>
        /// Adds this entity's column pairs to the metadata returned by the base class: it reuses an
        /// existing entry for Omni_Stage_ERP.CORES_BASICAS, or creates and appends one, then adds
        /// one property map per stored column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metaData;
            // The base list is extended in place and returned, so any entries the base class
            // supplies stay ahead of the one handled here.
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            metaData = metaDataMaps.Where(
                                  e => e.QualifiedEntitySetName == "Omni_Stage_ERP.CORES_BASICAS")
                          .FirstOrDefault();
            // CheckExistence and EdmEntityType are set only on a newly created entry; a reused
            // entry keeps whatever values the base class gave it.
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(CORES_BASICAS),
                    QualifiedEntitySetName = "Omni_Stage_ERP.CORES_BASICAS"
                };
                metaDataMaps.Add(metaData);
            }
            // Cor and PrefixoErpOrigem are the only maps flagged IsKey, matching the two
            // properties marked [Key].
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cor", Target = "COR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.CORES_BASICAS", RelationPropertyName = "CORES_BASICAS" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorRgb", Target = "COR_RGB", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.CORES_BASICAS", RelationPropertyName = "CORES_BASICAS" });
            // Source names the entity property and Target the column, which is how
            // PrefixoErpOrigem is paired with ID_BELTARO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.CORES_BASICAS", RelationPropertyName = "CORES_BASICAS" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescCor", Target = "DESC_COR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.CORES_BASICAS", RelationPropertyName = "CORES_BASICAS" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorSortida", Target = "COR_SORTIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.CORES_BASICAS", RelationPropertyName = "CORES_BASICAS" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "GrupoCores", Target = "GRUPO_CORES", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.CORES_BASICAS", RelationPropertyName = "CORES_BASICAS" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdAtributo", Target = "ID_ATRIBUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.CORES_BASICAS", RelationPropertyName = "CORES_BASICAS" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UsoProdutos", Target = "USO_PRODUTOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.CORES_BASICAS", RelationPropertyName = "CORES_BASICAS" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UsoMateriais", Target = "USO_MATERIAIS", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.CORES_BASICAS", RelationPropertyName = "CORES_BASICAS" });
            // FiltroRep and TabelaRep get no map, because their values are computed in the search
            // projection and have no column of their own.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.CORES_BASICAS", RelationPropertyName = "CORES_BASICAS" });
            // Each call adds these ten property maps again to the entry's PropertiesMap.
            return metaDataMaps;
        }

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base class, so property-changed handling here is the same as in
            // Entity.
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Example: if the first four GUID bytes are 01 00 00 80, ToInt32 on a little-endian
        /// machine reads 0x80000001, which is -2147483647; the mask clears the top bit and leaves
        /// 1. The value is assigned through the property, so validation and change notifications
        /// run as for any edit.
        /// </summary>
        public void OnAfterAdd()
        {
            // The first four bytes of a new GUID are read as an int, and the sign bit is masked
            // off, so the key is zero or positive. Uniqueness is not checked here; it relies on
            // the key pair with Cor.
            this.PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Empty hook, so deleting this entity runs no extra step here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

		#region ComplexObjects
		#endregion

		#region Rules
		#region Instance Rules
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Always returns null, so this entity exposes no business context control.
				return null;
			}

		}
		#endregion
		#region Static Rules
		#endregion
		#endregion

		#region Views / Partial Rendering 
		#region PartialRenderings 
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CorStateRule
		{
			get
			{
				return this._CorStateRule;
			}
			// StateRule properties hold presentation state rather than data: they skip
			// ValidateProperty and the changing notification and raise only RaisePropertyChanged,
			// and the ignore attributes keep them out of DataContract and XML serialisation.
			set
			{
				if ((this._CorStateRule != value))
				{
					this._CorStateRule = value;
					this.RaisePropertyChanged("CorStateRule");
				}
			}
		}
		/// <summary>
		/// Null until a rule is assigned; nothing in this class sets it.
		/// </summary>
		private VisualStateRule _CorStateRule;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CorRgbStateRule
		{
			get
			{
				return this._CorRgbStateRule;
			}
			set
			{
				// Assigning the rule already held raises nothing; this pattern holds for every
				// StateRule setter down to TabelaRepStateRule.
				if ((this._CorRgbStateRule != value))
				{
					this._CorRgbStateRule = value;
					this.RaisePropertyChanged("CorRgbStateRule");
				}
			}
		}
		/// <summary>
		/// Null until a rule is assigned from outside.
		/// </summary>
		private VisualStateRule _CorRgbStateRule;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CorSortidaStateRule
		{
			get
			{
				return this._CorSortidaStateRule;
			}
			set
			{
				if ((this._CorSortidaStateRule != value))
				{
					this._CorSortidaStateRule = value;
					this.RaisePropertyChanged("CorSortidaStateRule");
				}
			}
		}
		/// <summary>
		/// Null until a rule is assigned from outside.
		/// </summary>
		private VisualStateRule _CorSortidaStateRule;
		/// <summary>
		/// No Metadata Documentation available.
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
				if ((this._DataParaTransferenciaStateRule != value))
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		/// <summary>
		/// Null until a rule is assigned from outside.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescCorStateRule
		{
			get
			{
				return this._DescCorStateRule;
			}
			set
			{
				if ((this._DescCorStateRule != value))
				{
					this._DescCorStateRule = value;
					this.RaisePropertyChanged("DescCorStateRule");
				}
			}
		}
		/// <summary>
		/// Null until a rule is assigned from outside.
		/// </summary>
		private VisualStateRule _DescCorStateRule;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule GrupoCoresStateRule
		{
			get
			{
				return this._GrupoCoresStateRule;
			}
			set
			{
				if ((this._GrupoCoresStateRule != value))
				{
					this._GrupoCoresStateRule = value;
					this.RaisePropertyChanged("GrupoCoresStateRule");
				}
			}
		}
		/// <summary>
		/// Null until a rule is assigned from outside.
		/// </summary>
		private VisualStateRule _GrupoCoresStateRule;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdAtributoStateRule
		{
			get
			{
				return this._IdAtributoStateRule;
			}
			set
			{
				if ((this._IdAtributoStateRule != value))
				{
					this._IdAtributoStateRule = value;
					this.RaisePropertyChanged("IdAtributoStateRule");
				}
			}
		}
		/// <summary>
		/// Null until a rule is assigned from outside.
		/// </summary>
		private VisualStateRule _IdAtributoStateRule;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule PrefixoErpOrigemStateRule
		{
			get
			{
				return this._PrefixoErpOrigemStateRule;
			}
			// Changing the rule for the key property raises only its own property-changed event
			// and does not touch PrefixoErpOrigem itself.
			set
			{
				if ((this._PrefixoErpOrigemStateRule != value))
				{
					this._PrefixoErpOrigemStateRule = value;
					this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
				}
			}
		}
		/// <summary>
		/// Null until a rule is assigned from outside.
		/// </summary>
		private VisualStateRule _PrefixoErpOrigemStateRule;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule UsoMateriaisStateRule
		{
			get
			{
				return this._UsoMateriaisStateRule;
			}
			set
			{
				if ((this._UsoMateriaisStateRule != value))
				{
					this._UsoMateriaisStateRule = value;
					this.RaisePropertyChanged("UsoMateriaisStateRule");
				}
			}
		}
		/// <summary>
		/// Null until a rule is assigned from outside.
		/// </summary>
		private VisualStateRule _UsoMateriaisStateRule;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule UsoProdutosStateRule
		{
			get
			{
				return this._UsoProdutosStateRule;
			}
			set
			{
				if ((this._UsoProdutosStateRule != value))
				{
					this._UsoProdutosStateRule = value;
					this.RaisePropertyChanged("UsoProdutosStateRule");
				}
			}
		}
		/// <summary>
		/// Null until a rule is assigned from outside.
		/// </summary>
		private VisualStateRule _UsoProdutosStateRule;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return this._FiltroRepStateRule;
			}
			// Like the other StateRule setters, this one runs no validation, because the rule
			// affects presentation only.
			set
			{
				if ((this._FiltroRepStateRule != value))
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		/// <summary>
		/// Null until a rule is assigned from outside.
		/// </summary>
		private VisualStateRule _FiltroRepStateRule;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return this._TabelaRepStateRule;
			}
			// Last of the StateRule setters; it follows the same compare, assign and notify steps
			// as CorStateRule.
			set
			{
				if ((this._TabelaRepStateRule != value))
				{
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		/// <summary>
		/// Null until a rule is assigned from outside.
		/// </summary>
		private VisualStateRule _TabelaRepStateRule;
		#endregion
		#region BuilderGroups
		#endregion
		#endregion
	}
}
#pragma warning restore 1591
