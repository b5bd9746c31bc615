/*
 * Represents one row of the FCI_FAIXA_CI_UF table as a serializable entity whose composite key is
 * FaixaCiInicial plus Uf. Each data property setter follows one sequence: it skips equal values,
 * then validates, raises the changing event, writes the field and raises the changed event.
 * CreateMetaDataMaps ties seven of those properties to table columns. FiltroRep and TabelaRep are
 * left out of that map and get their values from expressions in their attributes. During a
 * non-load export, OnSearching uses those two values to keep only rows that have a matching
 * LJ_ETL_REPOSITORIO entry, and the VisualStateRule properties hold per-field display state
 * outside serialization.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Collections.Generic;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9004.BO.LjEtlFciFaixaCiUf
{
    /// <summary>
	/// CLASSE QUE REPRESENTA A ENTIDADE FCI_FAIXA_CI_UF [FCI_FAIXA_CI_UF]
	/// </summary>
    [DataContract(IsReference = false, Name = "FciFaixaCiUf")]
	[Serializable()]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlFciFaixaCiUfDomainService:LxStatusRegistro];CompositionHierarchy[FciFaixaCiUf];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[FCI_FAIXA_CI_UF];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_uf == null) _uf =  String.Empty;")]
	[BeltaroPublicationView(PrimaryKeys="FCI_FAIXA_CI_UF.FAIXA_CI_INICIAL,FCI_FAIXA_CI_UF.UF", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    public class FciFaixaCiUf : Entity
	{
		#region Atributos
		
		/// <summary>
		/// Backing fields for the data properties; each is written only through its property
		/// setter, except _Uf, which the Uf getter also writes.
		/// </summary>
		private DateTime _DataParaTransferencia;
		private Int32 _Empresa;
		private Decimal _FaixaCiFinal;
		private Decimal _FaixaCiInicial;
		private Boolean _Inativo;
		private Decimal _PorcCiUtilizada;
		private String _Uf;
		private String _FiltroRep;
		private String _TabelaRep;

		/// <summary>
		/// Display-state fields, one per data property. They are exposed through the properties in
		/// the visual state region and never reach the data contract or XML.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;		
		private VisualStateRule _EmpresaStateRule;		
		private VisualStateRule _FaixaCiFinalStateRule;		
		private VisualStateRule _FaixaCiInicialStateRule;		
		private VisualStateRule _InativoStateRule;		
		private VisualStateRule _PorcCiUtilizadaStateRule;		
		private VisualStateRule _UfStateRule;		
		private VisualStateRule _FiltroRepStateRule;		
		private VisualStateRule _TabelaRepStateRule;		
		#endregion
		#region Construtores
		/// <summary>
		/// Leaves every field at its language default: DateTime.MinValue for the date, 0 for the
		/// numbers, false for Inativo and null for the strings. Uf still reads as an empty string
		/// because its getter normalizes null.
		/// </summary>
		public FciFaixaCiUf()
		{
		}
		#endregion
		#region Propriedades

		/// <summary>
		/// Date column DATA_PARA_TRANSFERENCIA. It is required, and its original value is
		/// round-tripped with the entity.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FCI_FAIXA_CI_UF.DATA_PARA_TRANSFERENCIA]")]
		[XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FCI_FAIXA_CI_UF.DATA_PARA_TRANSFERENCIA")]
        [DisplayAttribute (Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(IsRequired = true, Name = "DataParaTransferencia", EmitDefaultValue = true)] 
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
		public DateTime DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Assigning the current value again is a no-op, so no validation runs and no
				// change events fire.
				if (_DataParaTransferencia != value)
				{
					// Validation runs before the changing event and before the field is written,
					// so a value that fails is never stored.
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}		

		/// <summary>
		/// Integer column EMPRESA, mapped as a plain non-key column in CreateMetaDataMaps.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FCI_FAIXA_CI_UF.EMPRESA]")]
		[XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FCI_FAIXA_CI_UF.EMPRESA")]
        [DisplayAttribute (Name = "Empresa", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(IsRequired = true, Name = "Empresa", EmitDefaultValue = true)] 
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
		public Int32 Empresa
		{
			get
			{
				return _Empresa;
			}
			set
			{
				if (_Empresa != value)
				{
					ValidateProperty("Empresa", value);
					RaiseDataMemberChanging("Empresa");
					_Empresa = value;
					RaiseDataMemberChanged("Empresa");
				}
			}
		}
		
		/// <summary>
		/// Decimal column FAIXA_CI_FINAL with precision 6 and scale 2, shown with format N2.
		/// </summary>
		[FunctionalPoint("Precision[6:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FCI_FAIXA_CI_UF.FAIXA_CI_FINAL]")]
		[XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FCI_FAIXA_CI_UF.FAIXA_CI_FINAL")]
        [DisplayAttribute (Name = "Faixa Ci Final", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(IsRequired = true, Name = "FaixaCiFinal", EmitDefaultValue = true)] 
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
		public Decimal FaixaCiFinal
		{
			get
			{
				return _FaixaCiFinal;
			}
			set
			{
				if (_FaixaCiFinal != value)
				{
					ValidateProperty("FaixaCiFinal", value);
					RaiseDataMemberChanging("FaixaCiFinal");
					_FaixaCiFinal = value;
					RaiseDataMemberChanged("FaixaCiFinal");
				}
			}
		}
		
		/// <summary>
		/// First part of the composite key, together with Uf. The pair matches the PrimaryKeys
		/// listed on the class and the two IsKey entries in CreateMetaDataMaps. Its value also
		/// feeds the FiltroRep expression.
		/// </summary>
		[FunctionalPoint("Precision[6:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FCI_FAIXA_CI_UF.FAIXA_CI_INICIAL]")]
		[XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FCI_FAIXA_CI_UF.FAIXA_CI_INICIAL")]
        [DisplayAttribute (Name = "Faixa Ci Inicial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(IsRequired = true, Name = "FaixaCiInicial", EmitDefaultValue = true)] 
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute]
		public Decimal FaixaCiInicial
		{
			get
			{
				return _FaixaCiInicial;
			}
			set
			{
				if (_FaixaCiInicial != value)
				{
					ValidateProperty("FaixaCiInicial", value);
					RaiseDataMemberChanging("FaixaCiInicial");
					_FaixaCiInicial = value;
					RaiseDataMemberChanged("FaixaCiInicial");
				}
			}
		}
		
		/// <summary>
		/// Boolean column INATIVO, shown as a check box.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FCI_FAIXA_CI_UF.INATIVO]")]
		[XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FCI_FAIXA_CI_UF.INATIVO")]
        [DisplayAttribute (Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)] 
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public Boolean Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}
		
		/// <summary>
		/// Decimal column PORC_CI_UTILIZADA with precision 6 and scale 2.
		/// </summary>
		[FunctionalPoint("Precision[6:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FCI_FAIXA_CI_UF.PORC_CI_UTILIZADA]")]
		[XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FCI_FAIXA_CI_UF.PORC_CI_UTILIZADA")]
        [DisplayAttribute (Name = "Porc Ci Utilizada", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(IsRequired = true, Name = "PorcCiUtilizada", EmitDefaultValue = true)] 
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
		public Decimal PorcCiUtilizada
		{
			get
			{
				return _PorcCiUtilizada;
			}
			set
			{
				if (_PorcCiUtilizada != value)
				{
					ValidateProperty("PorcCiUtilizada", value);
					RaiseDataMemberChanging("PorcCiUtilizada");
					_PorcCiUtilizada = value;
					RaiseDataMemberChanged("PorcCiUtilizada");
				}
			}
		}
		
		/// <summary>
		/// Second key part, at most two characters long.
		/// </summary>
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FCI_FAIXA_CI_UF.UF]")]
		[XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FCI_FAIXA_CI_UF.UF")]
        [DisplayAttribute (Name = "Uf", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(IsRequired = true, Name = "Uf", EmitDefaultValue = true)] 
        [BeltaroStringLength(2)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute]
		public String Uf
		{
			get
			{
				// A null or empty field is replaced by string.Empty and stored back, so callers
				// never see null. This write does not raise change events.
				if (_Uf.IsNullOrEmpty())
				{
					_Uf = string.Empty;
				}
				return _Uf;
			}
			set
			{
				// Strings are compared by value. Setting an empty string over a null field, or the
				// reverse, still counts as a change and raises both events.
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
		/// Not editable and excluded as a filter. Its value comes from the EdmKey expression rather
		/// than from a column map. Example: FaixaCiInicial 40 with Uf "AB" gives StringConvert(40,
		/// 8, 2) = "   40.00", which is trimmed, producing "FAIXA_CI_INICIAL=40.00{#}UF=AB".
		/// OnSearching compares this string with LJ_ETL_REPOSITORIO.FILTRO, so changing the
		/// expression breaks that match.
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FAIXA_CI_INICIAL=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)FCI_FAIXA_CI_UF.FAIXA_CI_INICIAL,8,2)).Trim() + '{#}UF=' + FCI_FAIXA_CI_UF.UF]")]
		[XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"FAIXA_CI_INICIAL=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)FCI_FAIXA_CI_UF.FAIXA_CI_INICIAL,8,2)).Trim() + \"{#}UF=\" + FCI_FAIXA_CI_UF.UF")]
        [DisplayAttribute (Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)] 
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
		public String FiltroRep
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
		/// Its EdmKey is the constant "FCI_FAIXA_CI_UF", the same table name OnSearching uses to
		/// pick repository rows. The join there needs both values to be equal.
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FCI_FAIXA_CI_UF']")]
		[XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"FCI_FAIXA_CI_UF\"")]
        [DisplayAttribute (Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)] 
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
		public String TabelaRep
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
		#region Métodos
		
		/// <summary>
		/// Takes the base list of entity maps, then finds or creates the entry for set
		/// POS9531.FCI_FAIXA_CI_UF. It appends one property-to-column map for each of the seven
		/// data properties, with Uf and FaixaCiInicial flagged IsKey. FiltroRep and TabelaRep get
		/// no entry.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> listatabs = base.CreateMetaDataMaps(); 
			
			// FirstOrDefault yields null when the base list has no entry for this set, which leads
			// to the branch below.
			EdmEntityMetaData map = listatabs.Where(e=>e.QualifiedEntitySetName == "POS9531.FCI_FAIXA_CI_UF").FirstOrDefault();
			if (map == null)
			{
				// A new entry is created with CheckExistence false and added to the list, so the
				// property maps below always have a target.
				map = new EdmEntityMetaData {CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.FCI_FAIXA_CI_UF), QualifiedEntitySetName = "POS9531.FCI_FAIXA_CI_UF"};
				listatabs.Add(map);
			}
			// The maps are appended to whatever the found entry already holds; nothing existing is
			// replaced or removed.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Uf", Target = "UF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.FCI_FAIXA_CI_UF", RelationPropertyName = "FCI_FAIXA_CI_UF"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Empresa", Target = "EMPRESA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FCI_FAIXA_CI_UF", RelationPropertyName = "FCI_FAIXA_CI_UF"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FCI_FAIXA_CI_UF", RelationPropertyName = "FCI_FAIXA_CI_UF"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "FaixaCiFinal", Target = "FAIXA_CI_FINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FCI_FAIXA_CI_UF", RelationPropertyName = "FCI_FAIXA_CI_UF"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "FaixaCiInicial", Target = "FAIXA_CI_INICIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.FCI_FAIXA_CI_UF", RelationPropertyName = "FCI_FAIXA_CI_UF"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "PorcCiUtilizada", Target = "PORC_CI_UTILIZADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FCI_FAIXA_CI_UF", RelationPropertyName = "FCI_FAIXA_CI_UF"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.FCI_FAIXA_CI_UF", RelationPropertyName = "FCI_FAIXA_CI_UF"});
			return listatabs;
		}

		#pragma warning disable

        /// <summary>
        /// Narrows the query through the ref parameter, and only during an export. The query is
        /// left unchanged when searchList has no "Exporting" entry, or when that entry's CARGA
        /// value is true. Otherwise it keeps only the entities whose FiltroRep and TabelaRep match
        /// a distinct FILTRO and TABELA pair from LJ_ETL_REPOSITORIO. The pairs are limited by
        /// creation time and version, and capped at PAGINACAO_TAKE.
        /// </summary>
        public static void OnSearching(ref IQueryable<FciFaixaCiUf> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
			// The data context is read from the query's "Context" property; the as cast gives null
			// if it is not an ExtendedPOS9531.
			ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
			// A null searchList is treated as empty, so exportingSearch is then null and the query
			// stays untouched.
			EntitySearch exportingSearch = (searchList ?? new List<EntitySearch>()).Where(e=>e.EntityName == "Exporting").FirstOrDefault();

			bool isLoad = false;
			int paginationTake = 0;

			// The direct casts expect the stored expression values to be a boxed bool and a boxed
			// int.
			if (!exportingSearch.IsNullOrEmpty())
			{
				isLoad = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
				paginationTake = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
			
			// Both conditions must hold: an Exporting entry exists and CARGA is false. A load
			// (CARGA true) returns the query unfiltered.
			if (!exportingSearch.IsNullOrEmpty()) if (!isLoad) {
				// DATA_HORA_CRIACAO is the upper bound on repository creation time, and VERSAO
				// must match exactly.
				DateTime dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				string versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1);

	            // Builds a deferred query over repository rows for this table, created at or
	            // before the cut-off and with the same version. Grouping by FILTRO and TABELA
	            // collapses repeated entries. For example, three rows with FILTRO
	            // "FAIXA_CI_INICIAL=40.00{#}UF=AB" yield one pair.
	            var consultaRepositorio = 
                    from ljetlrepositorio in context.LJ_ETL_REPOSITORIO
                    where ljetlrepositorio.TABELA == "FCI_FAIXA_CI_UF"
                        && ljetlrepositorio.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                        && ljetlrepositorio.VERSAO == versao
                    orderby ljetlrepositorio.ID
                    group ljetlrepositorio by new { 
                        // Only the grouping key is projected. The names FiltroRep and TabelaRep
                        // must match the entity property names, because the join compares
                        // anonymous types member by member.
                        ljetlrepositorio.FILTRO,
                        ljetlrepositorio.TABELA
                    } into rg
                    select new { 
                        FiltroRep = rg.Key.FILTRO,
                        TabelaRep = rg.Key.TABELA
                    };

	            // Caps the number of distinct pairs. With PAGINACAO_TAKE 500, at most 500 filters
	            // are used, so at most that many key combinations survive the join. A value of 0
	            // leaves no pairs and so an empty result.
	            var tmpConsulta = consultaRepositorio.Take(paginationTake);
                // An inner join on the composite key drops entities with no matching repository
                // pair. Because the pairs are distinct, each entity matches at most once and is
                // never duplicated.
                var result = 
                    from entity0 in searchDefinition
						join entity1 in tmpConsulta on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep} equals new { FiltroRep = entity1.FiltroRep, TabelaRep = entity1.TabelaRep} 
                    select entity0;
				
				// Writing back through the ref parameter hands the narrowed, still unexecuted
				// query to the caller. Nothing is sent to the database here.
				searchDefinition = result;
				}
		}
		
		#pragma warning restore

        /// <summary>
        /// Only forwards to the base class, which adds no behaviour of its own.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
		
		/// <summary>
		/// Empty body: nothing extra happens after an add.
		/// </summary>
		public void OnAfterAdd()
		{
		}
		
		/// <summary>
		/// Empty body: nothing extra happens before a delete.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion
		#region Regras De Estado Visuais

		/// <summary>
		/// Always returns null and is excluded from both XML and data contract serialization.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		
		/// <summary>
		/// The state rule properties use RaisePropertyChanged rather than the data member events
		/// and skip validation. Changing them therefore does not go through the changing, validate
		/// and changed sequence the data properties use. Like the other state rules, this one is
		/// excluded from serialization.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }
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
		[XmlIgnore()]
		public VisualStateRule EmpresaStateRule
		{
			// Same pattern as the other state rules: it raises a change notification only when the
			// stored reference differs.
			get { return _EmpresaStateRule; }
			set
			{
				if (_EmpresaStateRule != value)
				{
					_EmpresaStateRule = value;
					RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule FaixaCiFinalStateRule
		{
			get { return _FaixaCiFinalStateRule; }
			set
			{
				if (_FaixaCiFinalStateRule != value)
				{
					_FaixaCiFinalStateRule = value;
					RaisePropertyChanged("FaixaCiFinalStateRule");
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule FaixaCiInicialStateRule
		{
			get { return _FaixaCiInicialStateRule; }
			set
			{
				if (_FaixaCiInicialStateRule != value)
				{
					_FaixaCiInicialStateRule = value;
					RaisePropertyChanged("FaixaCiInicialStateRule");
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule InativoStateRule
		{
			get { return _InativoStateRule; }
			set
			{
				if (_InativoStateRule != value)
				{
					_InativoStateRule = value;
					RaisePropertyChanged("InativoStateRule");
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule PorcCiUtilizadaStateRule
		{
			get { return _PorcCiUtilizadaStateRule; }
			set
			{
				if (_PorcCiUtilizadaStateRule != value)
				{
					_PorcCiUtilizadaStateRule = value;
					RaisePropertyChanged("PorcCiUtilizadaStateRule");
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule UfStateRule
		{
			// Holds the display state for the Uf key field. An equal reference skips the
			// notification.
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

		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule FiltroRepStateRule
		{
			// Holds the display state for FiltroRep. The property itself stays non-editable
			// according to its FunctionalPoint settings.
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

		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule TabelaRepStateRule
		{
			// Holds the display state for TabelaRep, the last of the nine state rules, one per
			// data property.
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
		#endregion
	}
}
